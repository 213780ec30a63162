/*
 * Pairs the exported file's FileInfo with the filter response for its transactions.
 */
using System;
using System.IO;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDExportResponse
    {
        public FileInfo FileInfo { get; set; }
        public CDExportTransactionFilterResponse ExportTransactionResponse { get; set; }
    }
}
