/*
 * One charge line with a sell side (debtor, amounts, currency), a cost side (creditor, AP invoice,
 * dates), and a charge code, branch and import metadata. Reference-typed members are dropped from
 * the XML when null, but the decimal and DateTime members are always written.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalChargeLine
    {
        [XmlElement("ChargeCode", IsNullable = false)]
        public CDUniversalChargeCode ChargeCode { get; set; }

        [XmlElement("Debtor", IsNullable = false)]
        public CDUniversalDebtor Debtor { get; set; }

        [XmlElement("ImportMetaData", IsNullable = false)]
        public CDUniversalImportMetaData ImportMetaData { get; set; }

        /// <summary>
        /// A decimal has no null state, so an unset amount is written as 0.
        /// </summary>
        [XmlElement("SellOSAmount", IsNullable = false)]
        public decimal SellOSAmount { get; set; }

        [XmlElement("SellOSCurrency", IsNullable = false)]
        public CDUniversalSellOSCurrency SellOSCurrency { get; set; }

        [XmlElement("SellLocalAmount", IsNullable = false)]
        public decimal SellLocalAmount { get; set; }

        [XmlElement("Creditor", IsNullable = false)]
        public CDUniversalCreditor Creditor { get; set; }

        [XmlElement("CostAPInvoiceNumber", IsNullable = false)]
        public string CostAPInvoiceNumber { get; set; }

        /// <summary>
        /// An unset date is written as DateTime.MinValue rather than omitted.
        /// </summary>
        [XmlElement("CostDueDate", IsNullable = false)]
        public DateTime CostDueDate { get; set; }

        [XmlElement("CostInvoiceDate", IsNullable = false)]
        public DateTime CostInvoiceDate { get; set; }

        /// <summary>
        /// Unlike the sell amounts, this is a string, so it is omitted when null and gets no
        /// numeric check.
        /// </summary>
        [XmlElement("CostOSAmount", IsNullable = false)]
        public string CostOSAmount { get; set; }

        [XmlElement("CostOSCurrency", IsNullable = false)]
        public CDUniversalSellOSCurrency CostOSCurrency { get; set; }

        [XmlElement("Branch", IsNullable = false)]
        public CDUniversalBranch Branch { get; set; }
    }
}
