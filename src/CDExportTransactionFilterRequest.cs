/*
 * Input for filtering the transactions of a universal transaction batch identified by IdBatch,
 * with company information, journal switches and a monitoring flag. Its environment property is
 * named Environment, while the other export requests use EnvironmentEnum, and it has no proxy.
 */
using System;
using System.Collections.Generic;
using FensaLor.ValsaTra.ExportTransaction;
using FensaLor.ValsaTra.Xml;

namespace FensaLor.ValsaTra
{
    public class CDExportTransactionFilterRequest
    {
        public Boolean IsJRJExported { get; set; }
        public Boolean IsJCExported { get; set; }
        public Boolean IsMonitoringActivated { get; set; }
        public CDUniversalTransactionBatch UniversalTransactionBatch { get; set; }
        public Int32 IdBatch { get; set; }
        public CDCompanyInformation CompanyInformation { get; set; }
        public Boolean IsSpecificBatchExport { get; set; } 
        public IEnumerable<TransactionUnicityKey> SpecificTransactionUnicityKeySet { get; set; }
        public CDEnvironmentEnum Environment { get; set; }
        // Caution : To user only in the context of the commong exporter
        public CDThirdPartWebServiceInformation ThirdPartWebServiceInformation { get; set; }
    }
}
