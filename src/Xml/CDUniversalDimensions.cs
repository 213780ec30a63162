/*
 * Package dimensions in which count, height, length and width stay strings, so no numeric parsing
 * or range check happens here; one nested Unit element sits beside them.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalDimensions
    {
        [XmlElement("Count")]
        public string Count { get; set; }

        [XmlElement("Height")]
        public string Height { get; set; }

        [XmlElement("Length")]
        public string Length { get; set; }

        [XmlElement("Unit")]
        public CDUniversalUnit Unit { get; set; }

        [XmlElement("Width")]
        public string Width { get; set; }
    }
}
