/*
 * Plain holders for organization records: a wrapper with a list of rows, where each row gives
 * codes, an address line, bank details and login fields as strings. There is no parsing or
 * validation logic here.
 */
using System.Collections.Generic;

namespace FensaLor.ValsaTra.Csv
{
    public class OrganizationExternalCodesCsvCollection
    {
        public List<OrganizationExternalCodesCsv> OrganizationExternalCodesCsvSet { get; set; }
    }

    public class OrganizationExternalCodesCsv
    {
        public string Code { get; set; }
        public string FullName { get; set; }
        public string CompanyCode { get; set; }
        public string Address1 { get; set; }
        public string ExternalDebtorCode { get; set; }
        public string ExternalCreditorCode { get; set; }
        public string ClosestPortUnlocoCode { get; set; }
        /// <summary>
        /// Nullable, so an empty value can stay unknown instead of turning into false; the same
        /// holds for IsCreditor.
        /// </summary>
        public bool? IsDebtor { get; set; }
        public bool? IsCreditor { get; set; }
        public string AccountName { get; set; }
        public string BankName { get; set; }
        public string BankBranchName { get; set; }
        public string BankAccount { get; set; }
        public string BankSwift { get; set; }
        public string IBANNumber { get; set; }
        public string AccountCurrency { get; set; }
        public string LoginCode { get; set; }
        public string LoginName { get; set; }
    }

}
