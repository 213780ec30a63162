/*
 * Holds one supported XML stream type, keyed by a Guid marked with Key. The properties with
 * XmlAttribute serialize as attributes named without the ROXS_ prefix. ROXS_PK and ROXS_CFRO have
 * no attribute mapping, so XmlSerializer writes them as child elements.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Configuration
{
    [Serializable]
    public class CDXmlStreamTypeSupported
    {
        [Key]
        public Guid ROXS_PK { get; set; }
        public Guid? ROXS_CFRO { get; set; }
        [XmlAttribute("RootXmlNodeName")]
        public string ROXS_RootXmlNodeName { get; set; }
        [XmlAttribute("Namespace")]
        public string ROXS_Namespace { get; set; }
        [XmlAttribute("FirstXmlNodeName")]
        public string ROXS_FirstXmlNodeName { get; set; }
        [XmlAttribute("CDXmlTypeEnum")]
        public string ROXS_XmlTypeEnum { get; set; }
        [XmlAttribute("XmlFormatEnum")]
        public string ROXS_XmlFormatEnum { get; set; }
    }
}
