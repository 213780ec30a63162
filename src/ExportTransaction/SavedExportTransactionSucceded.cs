/*
 * Records an exported transaction that succeeded, adding a success code and message and a
 * reporting date to the saved record. The code and message are written as XML elements, while
 * ReportingDate, like the inherited date fields, is left out of the XML. Both constructors chain
 * to a SavedExportTransaction constructor and then set the extra fields, putting the reporting
 * date into ReportingDate and into the inherited ReportedDate.
 */
using System;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Xml;

namespace FensaLor.ValsaTra.ExportTransaction
{
    [Serializable]
    public class SavedExportTransactionSucceded : SavedExportTransaction
    {
        /// <summary>
        /// The element names are fixed by the attributes, so the XML keeps these names even if the
        /// properties are renamed.
        /// </summary>
        [XmlElement(ElementName = "SuccededMessage")]
        public string SuccededMessage { get; set; }
        [XmlElement(ElementName = "SuccededCode")]
        public string SuccededCode { get; set; }
        /// <summary>
        /// Kept out of XML. After construction it holds the same value as the inherited
        /// ReportedDate, but the two are separate properties.
        /// </summary>
        [XmlIgnore]
        public DateTime? ReportingDate { get; set; }

        public SavedExportTransactionSucceded() { }

        /// <summary>
        /// reportingDate is passed to the base in the isReported position, which stores it as
        /// ReportedDate; it is kept in ReportingDate below too.
        /// </summary>
        public SavedExportTransactionSucceded(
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
                                              string succededCode,
                                              string succededMessage,
                                              TransactionUnicityKey extrernalTransactionUnicityKey,
                                              TransactionUnicityKey cw1TransactionUnicityKey,
                                              string jobInvoiceNumberNonModified,
                                              string transactionNumberNonModified,
                                              bool isInvoiceNumberIncremental,
                                              decimal? localAmount
        )
            : base(id, idBatch, shipmentReference, jobInvoiceNumber, transactionNumber, ledger, transactionType, osTotal, osCurrencyCode, postDate, reportingDate, shipmentCreateTime, dueDate, invoiceTermCode, invoiceTermDays, organizationCode, externalCreditorCode, externalDebtorCode, companyCode, taxCode, created, modified, createdFormatted, postDateFormatted, dueDateFormatted, extrernalTransactionUnicityKey, cw1TransactionUnicityKey, jobInvoiceNumberNonModified, transactionNumberNonModified, isInvoiceNumberIncremental, localAmount)
        {
            // Only the three fields of this class are set here; everything else, including
            // ReportedDate and LocalTotal, comes from the base copy constructor.
            ReportingDate = reportingDate;
            SuccededMessage = succededMessage;
            SuccededCode = succededCode;
        }

        public SavedExportTransactionSucceded(
            CDUniversalTransaction universalTransaction,
            Guid idTransaction,
            int idBatch,
            string companyCode,
            DateTime? reportingDate,
            string succededCode,
            string succededMessage) : base(universalTransaction, idTransaction, idBatch, companyCode)
        {
            // The base converting constructor does not touch ReportedDate, so both date properties
            // are set from reportingDate here.
            ReportingDate = reportingDate;
            ReportedDate = reportingDate;
            SuccededMessage = succededMessage;
            SuccededCode = succededCode;
        }
    }
}
