/*
 * Input for deserializing raw message text and filtering its export transactions for one company.
 * MessageString and DeserializeMethodEnum say what to read and how. The journal and monitoring
 * flags, company information, environment and proxy accompany the filtering. IsSpecificBatchExport
 * travels with a set of transaction unicity keys.
 */
using System;
using System.Collections.Generic;
using FensaLor.ValsaTra.ExportTransaction;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDDeserializeAndFilterExportTransactionRequest
    {
        public Boolean IsJRJExported { get; set; }
        public Boolean IsJCExported { get; set; }
        public Boolean IsMonitoringActivated { get; set; }
        public String MessageString { get; set; }
        public String CompanyCode { get; set; }
        public CDDeserializeMethodEnum DeserializeMethodEnum { get; set; }
        public CDCompanyInformation CompanyInformation { get; set; }
        public Boolean IsSpecificBatchExport { get; set; } 
        /// <summary>
        /// The same IsSpecificBatchExport and key-set pair also appears on
        /// CDExportAccountingTransactionRequest, CDExportRequest and
        /// CDExportTransactionFilterRequest, so copy both together when mapping between them.
        /// </summary>
        public IEnumerable<TransactionUnicityKey> SpecificTransactionUnicityKeySet { get; set; }
        public CDEnvironmentEnum EnvironmentEnum { get; set; }
        public CDProxy Proxy { get; set; }

        /// <summary>
        /// Caution : To user only in the context of the commong exporter
        /// </summary>
        public CDThirdPartWebServiceInformation ThirdPartWebServiceInformation { get; set; }

        /// <summary>
        /// Bug 738
        /// </summary>
        public IEnumerable<CDAccountingSystemEnum> AccountingSystemSetForTCChargeCode { get; set; }
        /// <summary>
        /// The pattern is passed through as a plain string, and nothing here validates it.
        /// </summary>
        public string CassInvoiceRecognitionPattern { get; set; }
    }
}
