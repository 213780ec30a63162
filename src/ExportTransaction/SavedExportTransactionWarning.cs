/*
 * Records an exported transaction saved with a warning, adding a warning code and message, a
 * reporting date and an IdTransaction to the saved record. ToExportTransactionWarning calls the
 * copy constructor, which sets IdTransaction equal to the new Id. The CDUniversalTransaction
 * constructor requires a non-nullable reporting date and stores it in both ReportingDate and the
 * inherited ReportedDate.
 */
using System;
using FensaLor.ValsaTra.Xml;

namespace FensaLor.ValsaTra.ExportTransaction
{
    [Serializable]
    public class SavedExportTransactionWarning : SavedExportTransaction
    {
        public string WarningCode { get; set; }
        public string WarningMessage { get; set; }
        /// <summary>
        /// Only the copy constructor assigns it, with the same value as Id. The
        /// CDUniversalTransaction constructor leaves it at its default and stores idTransaction in
        /// Id alone.
        /// </summary>
        public Guid IdTransaction { get; set; }
        public DateTime? ReportingDate { get; set; }

        public SavedExportTransactionWarning() { }

        /// <summary>
        /// Unlike the error and success types, reportingDate sits here in the same position as
        /// isReported in the base, right after postDate, so the arguments pass through in order.
        /// </summary>
        public SavedExportTransactionWarning(
            Guid id,
            int idBatch,
                                             string shipmentReference,
                                             string jobInvoiceNumber,
                                             string transactionNumber,
                                             string ledger,
                                             string transactionType,
                                             decimal? osTotal,
                                             string osCurrencyCode,
                                             DateTime? postDate,
                                             DateTime? reportingDate,
                                             DateTime? shipmentCreateTime,
                                             DateTime? dueDate,
                                             string invoiceTermCode,
                                             int? invoiceTermDays,
                                             string organizationCode,
                                             string externalCreditorCode,
                                             string externalDebtorCode,
                                             string companyCode,
                                             string taxCode,
                                             DateTime created,
                                             DateTime modified,
                                             string createdFormatted,
                                             string postDateFormatted,
                                             string dueDateFormatted,
                                             string warningCode,
                                             string warningMessage,
                                             TransactionUnicityKey externalTransactionUnicityKey,
                                             TransactionUnicityKey cw1TransactionUnicityKey,
                                             string jobInvoiceNumberNonModified,
                                             string transactionNumberNonModified,
                                             bool isInvoiceNumberIncremental,
                                             decimal? localTotal
        )
            : base(id, idBatch, shipmentReference, jobInvoiceNumber, transactionNumber, ledger, transactionType, osTotal, osCurrencyCode, postDate, reportingDate, shipmentCreateTime, dueDate, invoiceTermCode, invoiceTermDays, organizationCode, externalCreditorCode, externalDebtorCode, companyCode, taxCode, created, modified, createdFormatted, postDateFormatted, dueDateFormatted, externalTransactionUnicityKey, cw1TransactionUnicityKey, jobInvoiceNumberNonModified, transactionNumberNonModified, isInvoiceNumberIncremental, localTotal)
        {
            // reportingDate has already gone to ReportedDate through the base; it is kept in
            // ReportingDate as well.
            ReportingDate = reportingDate;
            IdTransaction = id;
            WarningCode = warningCode;
            WarningMessage = warningMessage;
        }

        /// <summary>
        /// reportingDate is a plain DateTime here, so this path always yields a non-null reporting
        /// date.
        /// </summary>
        public SavedExportTransactionWarning(CDUniversalTransaction universalTransaction, Guid idTransaction, int idBatch, string companyCode, DateTime reportingDate, string warningCode, string warningMessage) : base(universalTransaction, idTransaction, idBatch, companyCode)
        {
            ReportingDate = reportingDate;
            ReportedDate = reportingDate;
            WarningMessage = warningMessage;
            WarningCode = warningCode;
        }
    }
}
