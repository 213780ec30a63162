/*
 * Holds one Code string in its own element, omitted when null.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalExportStatement
    {
        [XmlElement("Code")]
        public string Code { get; set; }
    }
}
