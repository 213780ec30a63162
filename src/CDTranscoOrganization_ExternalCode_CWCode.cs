/*
 * Row shape that maps external debtor and creditor codes to an organization code, scoped by
 * company code, transaction number and ledger.
 */
#region Using Directives
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
#endregion

namespace FensaLor.ValsaTra
{
    public class CDTranscoOrganization_ExternalCode_CWCode
    {
        public Guid Id { get; set; }
        public string ExternalDebtorCode { get; set; }
        public string ExternalCreditorCode { get; set; }
        public string OrganizationCWCode { get; set; }
        /// <summary>
        /// Nullable, so a row can exist without a reporting date, while Created and Modified always
        /// hold a value.
        /// </summary>
        public DateTime? ReportingDate { get; set; }
        public string CompanyCode { get; set; }
        public string TransactionNumber { get; set; }
        public string Ledger { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
    }
}
