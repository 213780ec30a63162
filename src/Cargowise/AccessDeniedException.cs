/*
 * Defines an exception type whose only constructor sets no message and no inner exception.
 */
using System;

namespace FensaLor.ValsaTra.Cargowise
{
    public class AccessDeniedException : Exception
    {
        #region Constructor

        public AccessDeniedException()
            : base()
        {
        }

        #endregion Constructor
    }
}
