/*
 * Describes one company's settings: identifying codes, eAdaptor connection credentials, currency
 * and country data, and a contact mail address. It also holds the flags that switch AR077,
 * incremental invoice numbers, import and export country reports, interfacing and CASS invoices on
 * or off.
 */
using System;

namespace FensaLor.ValsaTra
{
    public class CDCompanyInformation
    {
        public string CompanyCode { get; set; }
        public string EnterpriseCode { get; set; }
        public string EnvironmentCode { get; set; }
        public string eAdaptorUserName { get; set; }
        public string eAdaptorPwd { get; set; }
        public string eAdaptorUrl { get; set; }
        public string SenderId { get; set; }
        public string CurrencyCode { get; set; }
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public string MailAddress { get; set; }
        public Boolean IsAR077Activated { get; set; }
        /// <summary>
        /// This date is nullable and is not tied to IsAR077Activated here, so a company can be
        /// flagged as activated with no date.
        /// </summary>
        public DateTime? AR077ActivationDate { get; set; }
        public Boolean IsInvoiceNumberIncremental { get; set; }
        public CDAccountingSystemEnum AccountingSystem { get; set; }
        public string EdiAgencyCode { get; set; }
        public Boolean IsImportReportCountryActivated { get; set; }
        public Boolean IsExportReportCountryActivated { get; set; }
        public string OrgProxyCode { get; set; }
        public Boolean IsInterfaced { get; set; }
        public Boolean IsCassInvoiceActivated { get; set; }
        public String Label { get; set; }
        // AR 109 // AR 108
        public string RecipientId { get; set; }
    }
}
