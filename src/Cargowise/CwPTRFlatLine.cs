/*
 * Formats one matched-invoice record as a single line of separator-joined fields.
 */
using System;

namespace FensaLor.ValsaTra.Cargowise
{
    public class CwPTRFlatLine
    {
        #region Properties

        public string Header { get; set; }
        public string Ledger { get; set; }
        public string InvoiceType { get; set; }
        public string InvoiceNumber { get; set; }
        public decimal MatchingAmountInCompanyCurrency { get; set; }
        public string OrganizationCode { get; set; }

        #endregion

        #region Method

        public string ToFlatLine(char separator)
        {
            // Index 0 is the separator, so with ';' and an amount of 12.5 the output is
            // "H;L;T;N;12.5;" with an empty sixth field. The Replace turns a comma decimal mark,
            // as some cultures print it, into a dot.
            return string.Format("{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}{6}",
                separator,
                this.Header,
                this.Ledger,
                this.InvoiceType,
                this.InvoiceNumber,
                this.MatchingAmountInCompanyCurrency.ToString().Replace(",", "."),
                string.Empty); // This is for OrganizationCode
        }

        #endregion
    }
}
