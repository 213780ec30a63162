/*
 * Splits filtered transactions into succeeded, error and warning arrays and keeps the batch they
 * came from.
 */
using System;
using FensaLor.ValsaTra.ExportTransaction;
using FensaLor.ValsaTra.Xml;

namespace FensaLor.ValsaTra
{
    public class CDExportTransactionFilterResponse
    {
        public SavedExportTransactionSucceded[] ExportTransactionOkSet { get; set; }
        public SavedExportTransactionError[] ExportTransactionErrorSet { get; set; }
        public SavedExportTransactionWarning[] ExportTransactionWarningSet { get; set; }

        public CDUniversalTransactionBatch UniversalTransactionBatch { get; set; }

        // Caution : only for ARIA !
        public Boolean? IsInvoiceNumberIncremental { get; set; }
    }
}
