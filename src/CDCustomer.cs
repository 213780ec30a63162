/*
 * Serializable customer record with an integer id, first and last name, and an e-mail address.
 */
using System;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDCustomer
    {
        #region Properties

        public Int32 Id { get; set; }

        public String FirstName { get; set; }

        public String LastName { get; set; }

        public String EMail { get; set; }
        #endregion
    }
}
