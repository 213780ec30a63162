/*
 * Input for exporting an already decoded message for a company. Unlike
 * CDDeserializeAndFilterExportTransactionRequest, it carries a CDMessageReceivedDecoded instead of
 * raw text and a deserialize method. It has no company code apart from CompanyInformation.
 */
using System;
using System.Collections.Generic;
using FensaLor.ValsaTra.ExportTransaction;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDExportRequest
    {
        public Boolean IsJRJExported { get; set; }
        public Boolean IsJCExported { get; set; }
        public Boolean IsMonitoringActivated { get; set; }
        public CDMessageReceivedDecoded Message { get; set; }
        public CDCompanyInformation CompanyInformation { get; set; }
        public Boolean IsSpecificBatchExport { get; set; }
        public CDEnvironmentEnum EnvironmentEnum { get; set; }
        public CDProxy Proxy { get; set; }

        /// <summary>
        /// Caution : To user only in the context of the commong exporter
        /// </summary>
        public CDThirdPartWebServiceInformation ThirdPartWebServiceInformation { get; set; }

        public IEnumerable<CDAccountingSystemEnum> AccountingSystemSetForTCChargeCode { get; set; }
        /// <summary>
        /// Pairs with IsSpecificBatchExport, as on the other export requests.
        /// </summary>
        public IEnumerable<TransactionUnicityKey> SpecificTransactionUnicityKeySet { get; set; }
        /// <summary>
        /// Bug 1216
        /// </summary>
        public string CassInvoiceRecognitionPattern { get; set; }

    }
}
