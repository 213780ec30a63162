/*
 * Record of one MECG accounting line: journal, piece and entry dates, piece, invoice and treasury
 * numbers, general and third-party accounts with their counterparts, currency, amounts, letter and
 * pointage numbers, reminder, revision, penalties and payment fields, and the MECA lines attached
 * through MECAFormatSet.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Sage100
{
    public class MECGFormat
    {
        public string FileTypeCodeTag { get; set; }
        public string JournalCode { get; set; }
        /// <summary>
        /// Dates are strings, so their format is set by the code that fills them, not by this
        /// class.
        /// </summary>
        public string PieceDate { get; set; }
        public string EntryDate { get; set; }
        public string PieceNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public string TreasuryPieceNumber { get; set; }
        public string GeneralAccountNumber { get; set; }
        public string GeneralAccountCounterPartNumber { get; set; }
        public string ThirdPartNumber { get; set; }
        public string ThirdPartCounterPartNumber { get; set; }
        public string Intitule { get; set; }
        public string DefaultPaymentMode { get; set; }
        public string DueDate { get; set; }
        public string ExchangeRate { get; set; }
        public string Quantity { get; set; }
        public string OSCurrencyCode { get; set; }
        public string DebitCredit { get; set; }
        /// <summary>
        /// LocalAmount and OSAmount are non-nullable decimals that default to 0, so an unset amount
        /// cannot be told apart from a zero one, unlike the nullable MECAFormat.Amount.
        /// </summary>
        public decimal LocalAmount { get; set; }
        public string AmountLetterNumber { get; set; }
        public string QuantityLetterNumber { get; set; }
        public string PointageNumber { get; set; }
        public string ReminderLevelCode { get; set; }
        public string StatementTypeCode { get; set; }
        public string RevisionTypeCode { get; set; }
        public decimal OSAmount { get; set; }
        public string TaxCode { get; set; }
        public string Norm { get; set; }
        public string OriginTypeCode { get; set; }
        public string PenaltiesTypeCode { get; set; }
        public string PenaltiesDate { get; set; }
        public string ReminderDate { get; set; }
        public string ReconciliationDate { get; set; }
        public string Reference { get; set; }
        public string PaymentStatusCode { get; set; }
        public string PaidAmount { get; set; }
        public string LastPaymentDate { get; set; }
        /// <summary>
        /// Nested MECA lines; null until assigned, so readers must check before iterating.
        /// </summary>
        public MECAFormat[] MECAFormatSet { get; set; }
    }
}
