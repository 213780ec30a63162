/*
 * Records an exported transaction that failed, adding an error code and message, the reporting
 * date and a fixing date to the saved record. Both constructors chain to a SavedExportTransaction
 * constructor and then set these extra fields. As a result the reporting date ends up both in
 * ReportingDate and in the inherited ReportedDate.
 */
using System;
using FensaLor.ValsaTra.Xml;

namespace FensaLor.ValsaTra.ExportTransaction
{
    [Serializable]
    public class SavedExportTransactionError : SavedExportTransaction
    {
        /// <summary>
        /// After either constructor this holds the same date as the inherited ReportedDate, but the
        /// two are separate properties: setting one afterwards does not change the other.
        /// </summary>
        public DateTime? ReportingDate { get; set; }
        /// <summary>
        /// Stored as given; no code here sets or checks it otherwise.
        /// </summary>
        public DateTime? FixingDate { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorCode { get; set; }

        public SavedExportTransactionError() { }

        /// <summary>
        /// reportingDate is passed to the base in the isReported position, which stores it as
        /// ReportedDate; the ReportingDate property below keeps it too.
        /// </summary>
        public SavedExportTransactionError(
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
           DateTime? reportingDate,
            DateTime? fixingDate,
            string errorCode,
            string errorMessage,
            TransactionUnicityKey externalTransactionUnicityKey,
            TransactionUnicityKey cw1TransactionUnicityKey,
            string jobInvoiceNumberNonModified,
            string transactionNumberNonModified,
            bool isInvoiceNumberIncremental,
            decimal? localTotal
        )
            : base(id, idBatch, shipmentReference, jobInvoiceNumber, transactionNumber, ledger, transactionType, osTotal, osCurrencyCode, postDate, reportingDate, shipmentCreateTime, dueDate, invoiceTermCode, invoiceTermDays, organizationCode, externalCreditorCode, externalDebtorCode, companyCode, taxCode, created, modified, createdFormatted, postDateFormatted, dueDateFormatted, externalTransactionUnicityKey, cw1TransactionUnicityKey, jobInvoiceNumberNonModified, transactionNumberNonModified, isInvoiceNumberIncremental, localTotal)
        {
            // Only the four fields of this class are set here; everything else, including
            // ReportedDate and LocalTotal, comes from the base copy constructor.
            ReportingDate = reportingDate;
            FixingDate = fixingDate;
            ErrorMessage = errorMessage;
            ErrorCode = errorCode;
        }

        public SavedExportTransactionError(
            CDUniversalTransaction universalTransaction,
            Guid idTransaction,
            int idBatch,
            string companyCode,
            DateTime? reportingDate,
            DateTime? fixingDate,
            string errorCode,
            string errorMessage) : base(universalTransaction, idTransaction, idBatch, companyCode)
        {
            // The base CDUniversalTransaction constructor leaves ReportedDate unset, so it is
            // filled from reportingDate here to match the copy path.
            ReportingDate = reportingDate;
            ReportedDate = reportingDate;
            FixingDate = fixingDate;
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
        }
    }
}
