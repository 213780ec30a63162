/*
 * Defines an exception type whose only constructor sets no message or inner exception.
 */
using System;


namespace FensaLor.ValsaTra.Cargowise
{
    public class LoginException : Exception
    {
        #region Constructor

        public LoginException()
            : base()
        {
        }

        #endregion Constructor
    }
}
