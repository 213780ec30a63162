/*
 * Holds one exchange-rate record for XmlSerializer. IsNullable false keeps null strings and
 * references out of the output instead of writing them as nil elements. SellRate is a decimal, so
 * it is always written and reads as 0 when absent.
 */
namespace FensaLor.ValsaTra.Xml
{
    using System.Xml.Serialization;
    using System;

    public class CDNativeRefExchangeRate
    {
        [XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }

        [XmlElement(ElementName = "ExRateType", IsNullable = false)]
        public string ExRateType { get; set; }

        [XmlElement(ElementName = "StartDate", IsNullable = false)]
        public string StartDate { get; set; }

        [XmlElement(ElementName = "ExpiryDate", IsNullable = false)]
        public string ExpiryDate { get; set; }

        [XmlElement(ElementName = "SellRate", IsNullable = false)]
        public decimal SellRate { get; set; }

        [XmlElement(ElementName = "RefCurrency", IsNullable = false)]
        public CDRefCurrency RefCurrency { get; set; }

        [XmlElement(ElementName = "GlbCompany", IsNullable = false)]
        public NativeXml.CDGlbCompany GlbCompany { get; set; }
    }
}
