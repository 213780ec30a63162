/*
 * Flat payment record: ReferenceFacture, CompteTiers and ReferencePayment identify it, two
 * optional amounts and an optional DatePayment hold its values, IsLettrageTotal flags it, and
 * FlatPaymentMatchingSet lists its matchings.
 */
using System;
using System.Collections.Generic;

namespace FensaLor.ValsaTra.Xml.Specific.Payment
{
    public class ThirdPartFlatPayment
    {
        public string ReferenceFacture { get; set; }

        public string CompteTiers { get; set; }

        public string ReferencePayment { get; set; }

        /// <summary>
        /// Amounts and date are nullable, so absent values stay distinct from zero or a default
        /// date.
        /// </summary>
        public decimal? MontantDeviseDeTransaction { get; set; }

        public decimal? MontantDeviseDeCompte { get; set; }

        public DateTime? DatePayment { get; set; }

        public Boolean IsLettrageTotal { get; set; }

        public string DeviseTransaction { get; set; }

        public List<ThirdPartFlatPaymentMatching> FlatPaymentMatchingSet { get; set; }

    }
}
