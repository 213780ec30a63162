/*
 * Input for exporting the accounting transactions of one numbered batch for a company. It carries
 * the journal export switches, EDI enterprise data, credentials and proxy, and the environment. It
 * also holds third-party service data plus the charge-code and CASS settings. The specific-batch
 * flag and its key set work as on the other export requests.
 */
using System;
using System.Collections.Generic;
using FensaLor.ValsaTra.ExportTransaction;
using FensaLor.ValsaTra.Configuration;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDExportAccountingTransactionRequest
    {
        public Boolean IsJRJExported { get; set; }
        public Boolean IsJCExported { get; set; }
        public CDEdiEnterprise EdiEnterprise { get; set; }
        public Boolean IsMonitoringActivated { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string CompanyCode { get; set; }
        /// <summary>
        /// Identifies the batch to export, as produced in CDCreateBatchResponse.BatchNumber. Being
        /// an Int32, it defaults to zero when left unset.
        /// </summary>
        public Int32 BatchNumber { get; set; }
        public CDProxy ProxyClient { get; set; }
        public Boolean IsSpecificBatchExport { get; set; }
        public IEnumerable<TransactionUnicityKey> SpecificTransactionUnicityKeySet { get; set; }
        public CDEnvironmentEnum EnvironmentEnum { get; set; }

        /// <summary>
        /// Caution : To user only in the context of the commong exporter
        /// </summary>
        public CDThirdPartWebServiceInformation ThirdPartWebServiceInformation { get; set; }

        /// <summary>
        /// Bug 738
        /// </summary>
        public IEnumerable<CDAccountingSystemEnum> AccountingSystemSetForTCChargeCode { get; set; }
        public string CassInvoiceRecognitionPattern { get; set; }
    }
}
