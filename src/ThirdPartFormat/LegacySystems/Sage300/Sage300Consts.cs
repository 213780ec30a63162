/*
 * Holds the settings for one Sage300 export, each read from an XML attribute of the same name.
 * These cover company codes, two culture strings, GL accounts and transaction and credit types for
 * both the sell and buy sides, and two company tariff codes.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage300
{
    public class Sage300Consts
    {
        [XmlAttribute(AttributeName = "CompanyCode")]
        public string CompanyCode { get; set; }

        [XmlAttribute(AttributeName = "SageCompanyCode")]
        public string SageCompanyCode { get; set; }

        /// <summary>
        /// This is a culture name kept as a string. Sage300InvoiceLine.ToFlatLine formats amounts
        /// with the CultureInfo it is given, but it always writes dates as dd/MM/yyyy in the
        /// invariant culture, so only the amounts change with culture.
        /// </summary>
        [XmlAttribute(AttributeName = "CultureInfoString")]
        public string CultureInfoString { get; set; }

        [XmlAttribute(AttributeName = "SellGLAccount")]
        public string SellGLAccount { get; set; }

        [XmlAttribute(AttributeName = "BuyGLAccount")]
        public string BuyGLAccount { get; set; }

        [XmlAttribute(AttributeName = "SellTransType")]
        public string SellTransType { get; set; }

        [XmlAttribute(AttributeName = "BuyTransType")]
        public string BuyTransType { get; set; }

        [XmlAttribute(AttributeName = "CwCultureInfoString")]
        public string CwCultureInfoString { get; set; }

        [XmlAttribute(AttributeName = "BuyCreditType")]
        public string BuyCreditType { get; set; }

        [XmlAttribute(AttributeName = "SellCreditType")]
        public string SellCreditType { get; set; }

        [XmlAttribute(AttributeName = "CompanyTariffT1")]
        public string CompanyTariffT1 { get; set; }

        [XmlAttribute(AttributeName = "CompanyTariffZ")]
        public string CompanyTariffZ { get; set; }
    }
}
