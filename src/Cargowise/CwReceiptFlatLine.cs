/*
 * Formats one receipt record as a single line of nineteen string fields joined by a separator,
 * written in the order the properties are declared. The receipt also holds a list of child invoice
 * lines, which ToFlatLine does not write, so the caller must format them separately. All amounts
 * and dates are already strings here, so no number or culture formatting happens, unlike
 * CwPTRFlatLine.
 */
using System.Collections.Generic;


namespace FensaLor.ValsaTra.Cargowise
{
    public class CwReceiptFlatLine
    {
        #region Properties

        public string Header { get; set; }
        public string Ledger { get; set; }
        public string Header2 { get; set; }
        public string PaymentDate { get; set; }
        public string Date2 { get; set; }
        public string OrganizationCode { get; set; }
        public string ReceiptLibelle { get; set; }
        public string DCRCode { get; set; }
        public string BankCode { get; set; }
        public string Unknown1 { get; set; }
        public string ReceiptReference { get; set; }
        public string CurrencyCode { get; set; }
        public string LocalAmount { get; set; }
        public string OsAmount { get; set; }
        public string BranchCode { get; set; }
        public string DptCode { get; set; }
        public string Unknown2 { get; set; }
        public string Unknown3 { get; set; }
        public string Unknown4 { get; set; }

        /// <summary>
        /// May be null; ToFlatLine never touches it.
        /// </summary>
        public List<CwPTRFlatLine> CwPTRFlatLineSet { get; set; }

        #endregion

        #region Method

        public string ToFlatLine(char separator)
        {
            // The separator is argument 0 and the nineteen properties are 1 to 19, giving eighteen
            // separators per line. A null property yields an empty field, because string.Format
            // writes null arguments as empty text. A separator character inside any value is not
            // escaped, so it would shift every later field.
            return string.Format("{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}{6}{0}{7}{0}{8}{0}{9}{0}{10}{0}{11}{0}{12}{0}{13}{0}{14}{0}{15}{0}{16}{0}{17}{0}{18}{0}{19}",
                separator,
                this.Header,
                this.Ledger,
                this.Header2,
                this.PaymentDate,
                this.Date2,
                this.OrganizationCode,
                this.ReceiptLibelle,
                this.DCRCode,
                this.BankCode,
                this.Unknown1,
                this.ReceiptReference,
                this.CurrencyCode,
                this.LocalAmount,
                this.OsAmount,
                this.BranchCode,
                this.DptCode,
                this.Unknown2,
                this.Unknown3,
                this.Unknown4);
        }

        #endregion
    }
}
