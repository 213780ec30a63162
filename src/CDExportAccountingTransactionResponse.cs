/*
 * Result of an accounting export: a success flag, error text, the batch number, and the decoded
 * message. It also holds the filter response that splits transactions into succeeded, error and
 * warning sets.
 */
using System;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDExportAccountingTransactionResponse
    {
        public String                                ExportException                      { get; set; }
        public Boolean                               Succeeded                            { get; set; }
        public Int32                                 BatchNumber                          { get; set; }
        public CDMessageReceivedDecoded              MessageDecoded                       { get; set; }
        public CDExportTransactionFilterResponse     ExportTransactionResponse            { get; set; }
    }
}
