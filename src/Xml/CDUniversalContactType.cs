/*
 * Wraps a single contact type code in a Code element.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalContactType
    {
        [XmlElement("Code")]
        public string Code { get; set; }
    }
}
