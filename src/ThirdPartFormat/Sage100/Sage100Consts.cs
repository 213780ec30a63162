/*
 * Holds the settings for a Sage100 export. Plain string values come from XML attributes, among
 * them the start, version, currency and end tags. The MECG, MECA and MPCT settings are nested
 * objects read from child elements of the same names.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.ThirdPartFormat.Sage100
{
    /// <summary>
    /// [Serializable] is for runtime binary serialization; XmlSerializer does not need it.
    /// </summary>
    [Serializable]
    public class Sage100Consts
    {
        [XmlAttribute(AttributeName = "CompanyCode")]
        public string CompanyCode { get; set; }

        [XmlAttribute(AttributeName = "CultureInfoString")]
        public string CultureInfoString { get; set; }

        [XmlAttribute(AttributeName = "StartCodeTag")]
        public string StartCodeTag { get; set; }

        [XmlAttribute(AttributeName = "VersionNumberTag")]
        public string VersionNumberTag { get; set; }

        [XmlAttribute(AttributeName = "CurrencyCodeTag")]
        public string CurrencyCodeTag { get; set; }

        [XmlElement(ElementName = "MECGConsts")]
        public MECGConsts MECGConsts { get; set; }

        [XmlElement(ElementName = "MECAConsts")]
        public MECAConsts MECAConsts { get; set; }

        [XmlElement(ElementName = "MPCTConsts")]
        public MPCTConsts MPCTConsts { get; set; }

        [XmlAttribute(AttributeName = "EndCodeTag")]
        public string EndCodeTag { get; set; }
    }
}
