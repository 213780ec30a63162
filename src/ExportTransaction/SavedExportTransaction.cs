/*
 * Adds a Guid identity and the local total to the exported transaction record, and serves as the
 * abstract base of the succeeded, warning and error outcomes listed as known types. Its long
 * constructor copies every stored value. Its CDUniversalTransaction constructor repeats the base
 * mapping field by field instead of chaining to it, so a change to how a source field is read must
 * be made in both places. The derived outcome types chain to one of these two constructors and
 * then add their own code, message and reporting date.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Xml;

namespace FensaLor.ValsaTra.ExportTransaction
{
    [Serializable]
    [KnownType(typeof(SavedExportTransactionSucceded))]
    [KnownType(typeof(SavedExportTransactionWarning))]
    [KnownType(typeof(SavedExportTransactionError))]
    public abstract class SavedExportTransaction : NewExportTransaction
    {
        /// <summary>
        /// The record's identity. The converting constructor takes it from the caller, while
        /// ToExportTransactionWarning gives each warning a fresh Guid instead of the source's Id.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Derived parameterless constructors call this one implicitly. Removing it would break
        /// them, because the class also declares constructors with parameters.
        /// </summary>
        public SavedExportTransaction() { }

        /// <summary>
        /// This constructor copies every value as given, like the base copy constructor, plus Id
        /// and LocalTotal. It assigns the fields itself after the base parameterless constructor
        /// has run; isReported is the reporting date.
        /// </summary>
        public SavedExportTransaction(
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
                                      DateTime? isReported,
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
                                      TransactionUnicityKey externalTransactionUnicityKey,
                                      TransactionUnicityKey cw1TransactionUnicityKey,
                                      string jobInvoiceNumberNonModified,
                                      string transactionNumberNonModified,
                                      bool isInvoiceNumberIncremental,
                                      decimal? localAmount
        )
        {
            // Unlike the base copy constructor, this one takes localAmount and stores it as
            // LocalTotal; IsThirdPartWebServiceCalled still has no parameter and stays null.
            Id = id;
            IdBatch = idBatch;
            ShipmentReference = shipmentReference;
            JobInvoiceNumber = jobInvoiceNumber;
            TransactionNumber = transactionNumber;
            Ledger = ledger;
            TransactionType = transactionType;
            OSTotal = osTotal;
            OSCurrencyCode = osCurrencyCode;
            PostDate = postDate;
            ReportedDate = isReported;
            ShipmentCreateTime = shipmentCreateTime;
            DueDate = dueDate;
            InvoiceTermCode = invoiceTermCode;
            InvoiceTermDays = invoiceTermDays;
            OrganizationCode = organizationCode;
            ExternalCreditorCode = externalCreditorCode;
            ExternalDebtorCode = externalDebtorCode;
            CompanyCode = companyCode;
            TaxCode = taxCode;
            Created = created;
            Modified = modified;
            CreatedFormatted = createdFormatted;
            PostDateFormatted = postDateFormatted;
            DueDateFormatted = dueDateFormatted;
            Cw1TransactionUnicityKey = cw1TransactionUnicityKey;
            ExternalTransactionUnicityKey = externalTransactionUnicityKey;
            JobInvoiceNumberNonModified = jobInvoiceNumberNonModified;
            TransactionNumberNonModified = transactionNumberNonModified;
            IsInvoiceNumberIncremental = isInvoiceNumberIncremental;
            LocalTotal = localAmount;
        }

        /// <summary>
        /// This constructor builds a record from the source transaction under a caller-supplied id.
        /// Like the NewExportTransaction path, it maps a missing OrganizationAddress to an empty
        /// string. It leaves IsThirdPartWebServiceCalled null.
        /// </summary>
        public SavedExportTransaction(
            CDUniversalTransaction universalTransaction,
                                      Guid idTransaction,
                                      int idBatch,
                                      string companyCode)
        {
            // The base parameterless constructor runs first, so every field below is set here and
            // nothing comes from the base mapping.
            Id = idTransaction;
            Created = DateTime.UtcNow;
            Modified = DateTime.UtcNow;

            // The conversions match the base mapping: null dates become DateTime.MinValue and null
            // term days become 0.
            DueDate = Convert.ToDateTime(universalTransaction.DueDate);
            ExternalCreditorCode = universalTransaction.ExternalCreditorCode;
            ExternalDebtorCode = universalTransaction.ExternalDebtorCode;
            IdBatch = idBatch;
            InvoiceTermCode = universalTransaction.InvoiceTerm;
            InvoiceTermDays = Convert.ToInt32(universalTransaction.InvoiceTermDays);
            JobInvoiceNumber = universalTransaction.JobInvoiceNumber;
            JobInvoiceNumberNonModified = universalTransaction.JobInvoiceNumberNonModified;
            Ledger = universalTransaction.Ledger;
            OSCurrencyCode = universalTransaction.OSCurrency.Code;
            OSTotal = !string.IsNullOrEmpty(universalTransaction.OSTotal) ? Convert.ToDecimal(universalTransaction.OSTotal, new CultureInfo("en-US")) : 0.0M;
            OrganizationCode = universalTransaction.OrganizationAddress != null ? universalTransaction.OrganizationAddress.OrganizationCode : string.Empty;
            PostDate = Convert.ToDateTime(universalTransaction.PostDate);
            ShipmentCreateTime = Convert.ToDateTime(universalTransaction.CreateTime);
            ShipmentReference = universalTransaction.Job != null ? universalTransaction.Job.Key : string.Empty;
            TransactionNumber = universalTransaction.Number;
            TransactionNumberNonModified = universalTransaction.TransactionNumberNonModified;
            TransactionType = universalTransaction.TransactionType;
            CompanyCode = companyCode;
            // TaxCode again comes only from the first posting journal entry, and an empty
            // collection throws.
            TaxCode = universalTransaction.PostingJournalCollection.First().VATTaxID != null ? universalTransaction.PostingJournalCollection.First().VATTaxID.TaxCode : null;
            ExternalTransactionUnicityKey = new TransactionUnicityKey(universalTransaction, TransactionUnicityKey.UnicityKeyMode.External);
            Cw1TransactionUnicityKey = new TransactionUnicityKey(universalTransaction, TransactionUnicityKey.UnicityKeyMode.Cw1);
            IsInvoiceNumberIncremental = universalTransaction.IsInvoiceNumberIncremental;
            // Parsed like OSTotal: null or empty text gives 0, and other text uses en-US rules, so
            // "980.00" gives 980.00. This is the only constructor that derives LocalTotal from the
            // source.
            LocalTotal = !string.IsNullOrEmpty(universalTransaction.LocalTotal) ? Convert.ToDecimal(universalTransaction.LocalTotal, new CultureInfo("en-US")) : 0.0M;
        }
    }
}
