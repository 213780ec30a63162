/*
 * Holds one Code string, written as a single Code element.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalHBLAWBChargesDisplay
    {
        [XmlElement("Code")]
        public string Code { get; set; }
    }
}
