/*
 * Reads and writes a flat list of currency conversion rates under a ReutersRates root with no
 * namespace. The list uses XmlElement, so each item is a ReutersRate child directly under the
 * root, with no wrapper; three rates give three sibling elements. Both rate decimals are stored as
 * read, and nothing here computes one from the other.
 */
namespace FensaLor.ValsaTra.Xml
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot(ElementName = "ReutersRates", IsNullable = false)]
    public class CDReutersRates
    {
        [XmlElement(ElementName = "ReutersRate", IsNullable = false)]
        public List<CDReutersRate> ReutersRateSet { get; set; }
    }

    public class CDReutersRate
    {
        [XmlElement(ElementName = "FromCurrency", IsNullable = false)]
        public string FromCurrency { get; set; }

        [XmlElement(ElementName = "ToCurrency", IsNullable = false)]
        public string ToCurrency { get; set; }

        [XmlElement(ElementName = "ConversionDate", IsNullable = false)]
        public string ConversionDate { get; set; }

        [XmlElement(ElementName = "ConversionType", IsNullable = false)]
        public string ConversionType { get; set; }

        [XmlElement(ElementName = "ConversionRate", IsNullable = false)]
        public decimal ConversionRate { get; set; }

        [XmlElement(ElementName = "InverseConversionRate", IsNullable = false)]
        public decimal InverseConversionRate { get; set; }
    }
}
