/*
 * Provides set operations and conversions over exported transaction records. Except filters one
 * sequence against another by comparing either the External or the Cw1 unicity keys through
 * TransactionUnicityKeyComparer. ToExportTransactionWarning turns a saved record into a warning
 * that carries the same transaction values under a new Guid, with a code and message from the
 * caller. Null inputs give null results rather than empty sequences, and the returned sequences
 * are lazy LINQ queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FensaLor.ValsaTra.ExportTransaction
{
    public static class SavedExportTransactionExtension
    {
        /// <summary>
        /// Keeps the transactions of the first set whose key, in the chosen mode, matches no record
        /// of the second set. The result is a deferred query, so both sets are read when it is
        /// enumerated, not when this method returns.
        /// </summary>
        public static IEnumerable<NewExportTransaction> Except(this IEnumerable<NewExportTransaction> exportTransactionSet, IEnumerable<NewExportTransaction> exportTransactionToExceptSet,
            TransactionUnicityKey.UnicityKeyMode unicityKeyMode)
        {
            IEnumerable<NewExportTransaction> transactionToKeepSet = null;

            // A null source gives null, not an empty sequence, so callers must check for null
            // before enumerating.
            if (exportTransactionSet == null)
            {
                return transactionToKeepSet;
            }

            var uniqueKeyTransactionComparer = new TransactionUnicityKeyComparer();
            IEnumerable<TransactionUnicityKey> transactionUnicityKeySetToKeep = null;

            // A mode that matches neither case leaves the result null.
            switch (unicityKeyMode)
            {
                case TransactionUnicityKey.UnicityKeyMode.External:
                    // The exclusion set goes straight to Select, which throws
                    // ArgumentNullException at once if it is null. Except yields distinct keys,
                    // but the Where below keeps every source record whose key survives, so
                    // duplicates stay: keys A, A, B minus B leaves {A}, and both A records are
                    // kept.
                    transactionUnicityKeySetToKeep = exportTransactionSet.Select(e => e.ExternalTransactionUnicityKey)
                                                         .Except(exportTransactionToExceptSet.Select(e => e.ExternalTransactionUnicityKey), uniqueKeyTransactionComparer);

                    // Contains runs the deferred Except again for each source record, which reads
                    // both sets again every time.
                    transactionToKeepSet = exportTransactionSet
                        .Where(e => transactionUnicityKeySetToKeep.Contains(e.ExternalTransactionUnicityKey,     uniqueKeyTransactionComparer));
                    break;
                case TransactionUnicityKey.UnicityKeyMode.Cw1:
                    transactionUnicityKeySetToKeep = exportTransactionSet.Select(e => e.Cw1TransactionUnicityKey)
                                          .Except(exportTransactionToExceptSet.Select(e => e.Cw1TransactionUnicityKey), uniqueKeyTransactionComparer);

                    transactionToKeepSet = exportTransactionSet
                        .Where(e => transactionUnicityKeySetToKeep.Contains(e.Cw1TransactionUnicityKey,     uniqueKeyTransactionComparer));
                    break;
            }

            return transactionToKeepSet;
        }

        public static IEnumerable<SavedExportTransactionWarning> ToExportTransactionWarningSet(this IEnumerable<SavedExportTransaction> exportTransactionSet, string code, string message)
        {
            // Select is lazy and each conversion calls Guid.NewGuid, so enumerating the result
            // twice gives warnings with different Ids.
            return exportTransactionSet == null ? null : exportTransactionSet.Select(exportTransaction => exportTransaction.ToExportTransactionWarning(code, message));
        }

        public static SavedExportTransactionWarning ToExportTransactionWarning(this SavedExportTransaction exportTransaction, string code, string message)
        {
            // A null record gives null. The new warning gets a fresh Guid, which also becomes its
            // IdTransaction. The source's ReportedDate goes into the reporting-date position, so
            // both ReportingDate and ReportedDate of the warning equal it. code and message become
            // WarningCode and WarningMessage, and fields that exist only on derived outcome types
            // are not carried over.
            return exportTransaction == null
                       ? null
                       : new SavedExportTransactionWarning(
                                                           Guid.NewGuid(),
                                                           exportTransaction.IdBatch,
                                                           exportTransaction.ShipmentReference,
                                                           exportTransaction.JobInvoiceNumber,
                                                           exportTransaction.TransactionNumber,
                                                           exportTransaction.Ledger,
                                                           exportTransaction.TransactionType,
                                                           exportTransaction.OSTotal,
                                                           exportTransaction.OSCurrencyCode,
                                                          exportTransaction.PostDate,
                                                          exportTransaction.ReportedDate,
                                                           exportTransaction.ShipmentCreateTime,
                                                           exportTransaction.DueDate,
                                                           exportTransaction.InvoiceTermCode,
                                                           exportTransaction.InvoiceTermDays,
                                                           exportTransaction.OrganizationCode,
                                                           exportTransaction.ExternalCreditorCode,
                                                           exportTransaction.ExternalDebtorCode,
                                                           exportTransaction.CompanyCode,
                                                           exportTransaction.TaxCode,
                                                           exportTransaction.Created,
                                                           exportTransaction.Modified,
                                                           exportTransaction.CreatedFormatted,
                                                           exportTransaction.PostDateFormatted,
                                                           exportTransaction.DueDateFormatted,
                                                           code,
                                                           message,
                                                           exportTransaction.ExternalTransactionUnicityKey,
                                                           exportTransaction.Cw1TransactionUnicityKey,
                                                           exportTransaction.JobInvoiceNumberNonModified,
                                                           exportTransaction.TransactionNumberNonModified,
                                                           exportTransaction.IsInvoiceNumberIncremental,
                                                           exportTransaction.LocalTotal
                                                           );
        }
    }
}
