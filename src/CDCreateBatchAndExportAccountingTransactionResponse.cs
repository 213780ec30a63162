/*
 * Combines the batch creation result and the export result with an overall success flag set by
 * whoever fills the response.
 */
using System;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDCreateBatchAndExportAccountingTransactionResponse
    {
        public CDCreateBatchResponse CreateBatchResponse { get; set; }
        public CDExportAccountingTransactionResponse AccountingTransactionResponse { get; set; }
        public Boolean Succeeded { get; set; }
    }
}
