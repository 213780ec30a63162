/*
 * Holds one exported ledger transaction as an abstract record that the saved, succeeded, warning
 * and error types build on. The properties marked XmlElement form its XML shape, while dates,
 * formatted strings, unicity keys and bookkeeping flags are kept out of the XML by XmlIgnore. A
 * record is filled in one of two ways: the long constructor copies every value, or the
 * CDUniversalTransaction constructor reads a source transaction, parses its totals and dates,
 * picks codes from nested objects and builds both unicity keys. No constructor here sets
 * LocalTotal; only the SavedExportTransaction constructors fill it.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Xml;

namespace FensaLor.ValsaTra.ExportTransaction
{
    /// <summary>
    /// The KnownType attribute lets data contract serialization accept a SavedExportTransaction
    /// where this base type is declared.
    /// </summary>
    [Serializable]
    [KnownType(typeof(SavedExportTransaction))]
    public abstract class NewExportTransaction
    {
        [XmlElement(ElementName = "IdBatch")]
        public int IdBatch { get; set; }
        [XmlElement(ElementName = "ShipmentReference")]
        public string ShipmentReference { get; set; }
        [XmlElement(ElementName = "JobInvoiceNumber")]
        public string JobInvoiceNumber { get; set; }
        [XmlElement(ElementName = "TransactionNumber")]
        public string TransactionNumber { get; set; }
        [XmlElement(ElementName = "Ledger")]
        public string Ledger { get; set; }
        [XmlElement(ElementName = "TransactionType")]
        public string TransactionType { get; set; }
        /// <summary>
        /// Both constructors of this class leave it null; only the SavedExportTransaction
        /// constructors assign it.
        /// </summary>
        [XmlElement(ElementName = "LocalTotal")]
        public decimal? LocalTotal { get; set; }
        [XmlElement(ElementName = "OSTotal")]
        public decimal? OSTotal { get; set; }
        [XmlElement(ElementName = "OSCurrencyCode")]
        public string OSCurrencyCode { get; set; }
        /// <summary>
        /// From here on, properties marked XmlIgnore stay in memory and go through the copy
        /// constructors, but they are left out of XML output; only the XmlElement properties are
        /// written.
        /// </summary>
        [XmlIgnore]
        public DateTime? PostDate { get; set; }
        [XmlIgnore]
        public DateTime? ReportedDate { get; set; }
        [XmlIgnore]
        public DateTime? ShipmentCreateTime { get; set; }
        [XmlIgnore]
        public DateTime? DueDate { get; set; }
        [XmlIgnore]
        public string InvoiceTermCode { get; set; }
        [XmlIgnore]
        public int? InvoiceTermDays { get; set; }
        [XmlElement(ElementName = "OrganizationCode")]
        public string OrganizationCode { get; set; }
        [XmlElement(ElementName = "ExternalCreditorCode")]
        public string ExternalCreditorCode { get; set; }
        [XmlElement(ElementName = "ExternalDebtorCode")]
        public string ExternalDebtorCode { get; set; }
        [XmlIgnore]
        public string CompanyCode { get; set; }
        [XmlElement(ElementName = "TaxCode")]
        public string TaxCode { get; set; }
        /// <summary>
        /// Only the CDUniversalTransaction constructor of this class sets it. The copy constructors
        /// here and in SavedExportTransaction have no parameter for it, so copies keep it null.
        /// </summary>
        [XmlIgnore]
        public bool? IsThirdPartWebServiceCalled { get; set; }
        [XmlIgnore]
        public DateTime Created { get; set; }
        [XmlIgnore]
        public DateTime Modified { get; set; }
        /// <summary>
        /// The three formatted strings are stored as given; nothing in these classes derives them
        /// from Created, PostDate or DueDate.
        /// </summary>
        [XmlIgnore]
        public string CreatedFormatted { get; set; }
        [XmlIgnore]
        public string PostDateFormatted { get; set; }
        [XmlIgnore]
        public string DueDateFormatted { get; set; }
        /// <summary>
        /// The two keys identify the same transaction under the External and Cw1 modes, and
        /// SavedExportTransactionExtension.Except compares records by one of them.
        /// </summary>
        [XmlIgnore]
        public TransactionUnicityKey ExternalTransactionUnicityKey { get; set; }
        [XmlIgnore]
        public TransactionUnicityKey Cw1TransactionUnicityKey { get; set; }
        [XmlIgnore]
        public string TransactionNumberNonModified { get; set; }
        [XmlIgnore]
        public string JobInvoiceNumberNonModified { get; set; }
        [XmlIgnore]
        public bool IsInvoiceNumberIncremental { get; set; }

        /// <summary>
        /// Derived parameterless constructors chain to this one, and XmlSerializer needs a public
        /// parameterless constructor to rebuild those records.
        /// </summary>
        public NewExportTransaction()
        { }

        /// <summary>
        /// This constructor copies every value as given, with no parsing or defaults; isReported
        /// is the reporting date.
        /// </summary>
        public NewExportTransaction(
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
                                    bool isInvoiceNumberIncremental

                                    )
        {

            // LocalTotal and IsThirdPartWebServiceCalled have no parameter here, so they keep
            // their default null.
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
            ExternalTransactionUnicityKey = externalTransactionUnicityKey;
            Cw1TransactionUnicityKey = cw1TransactionUnicityKey;
            JobInvoiceNumberNonModified = jobInvoiceNumberNonModified;
            TransactionNumberNonModified = transactionNumberNonModified;
            IsInvoiceNumberIncremental = isInvoiceNumberIncremental;
        }

        /// <summary>
        /// Maps a source transaction field by field, with no call to another constructor. The two
        /// unicity keys and IsInvoiceNumberIncremental are read after all plain fields are set.
        /// </summary>
        public NewExportTransaction(CDUniversalTransaction universalTransaction, int idBatch, string companyCode, bool? isThirdPartWebServiceCalled)
        {
            // These are two separate UtcNow reads, so Created and Modified can differ by a few
            // ticks.
            Created = DateTime.UtcNow;
            Modified = DateTime.UtcNow;

            // Convert.ToDateTime turns a null source into DateTime.MinValue rather than null, so
            // DueDate, PostDate and ShipmentCreateTime always hold a value on this path. Unlike
            // the total below, these conversions pass no culture.
            DueDate = Convert.ToDateTime(universalTransaction.DueDate);
            ExternalCreditorCode = universalTransaction.ExternalCreditorCode;
            ExternalDebtorCode = universalTransaction.ExternalDebtorCode;
            IdBatch = idBatch;
            InvoiceTermCode = universalTransaction.InvoiceTerm;
            // A null source gives 0 through Convert.ToInt32, not a null InvoiceTermDays.
            InvoiceTermDays = Convert.ToInt32(universalTransaction.InvoiceTermDays);
            JobInvoiceNumber = universalTransaction.JobInvoiceNumber;
            JobInvoiceNumberNonModified = universalTransaction.JobInvoiceNumberNonModified;
            Ledger = universalTransaction.Ledger;
            OSCurrencyCode = universalTransaction.OSCurrency.Code;
            // Null or empty text gives 0 instead of null. Other text is parsed with en-US rules,
            // so "1,234.50" becomes 1234.50 whatever the server culture is.
            OSTotal = !string.IsNullOrEmpty(universalTransaction.OSTotal) ? Convert.ToDecimal(universalTransaction.OSTotal, new CultureInfo("en-US")) : 0.0M;
            // A missing OrganizationAddress gives an empty OrganizationCode rather than null.
            OrganizationCode = universalTransaction.OrganizationAddress != null ? universalTransaction.OrganizationAddress.OrganizationCode : string.Empty;
            PostDate = Convert.ToDateTime(universalTransaction.PostDate);
            ShipmentCreateTime = Convert.ToDateTime(universalTransaction.CreateTime);
            // The same rule holds for Job: with no job, ShipmentReference is an empty string.
            ShipmentReference = universalTransaction.Job != null ? universalTransaction.Job.Key : string.Empty;
            TransactionNumber = universalTransaction.Number;
            TransactionNumberNonModified = universalTransaction.TransactionNumberNonModified;
            TransactionType = universalTransaction.TransactionType;
            CompanyCode = companyCode;
            // Only the first posting journal entry supplies TaxCode. First throws
            // InvalidOperationException when the collection is empty, and a missing VATTaxID
            // leaves TaxCode null.
            TaxCode = universalTransaction.PostingJournalCollection.First().VATTaxID != null ? universalTransaction.PostingJournalCollection.First().VATTaxID.TaxCode : null;
            IsThirdPartWebServiceCalled = isThirdPartWebServiceCalled;
            // Both keys are built from the same source, each in its own mode, so one record can be
            // matched under either the External or the Cw1 rules.
            ExternalTransactionUnicityKey = new TransactionUnicityKey(universalTransaction, TransactionUnicityKey.UnicityKeyMode.External);
            Cw1TransactionUnicityKey = new TransactionUnicityKey(universalTransaction, TransactionUnicityKey.UnicityKeyMode.Cw1);
            IsInvoiceNumberIncremental = universalTransaction.IsInvoiceNumberIncremental;
        }
    }
}
