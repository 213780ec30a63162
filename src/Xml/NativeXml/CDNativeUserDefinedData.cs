/*
 * One name and value pair, each a text element; the public parameterless constructor lets
 * XmlSerializer create instances.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeUserDefinedData
    {
        [XmlElement("Name")]
        public string Name { get; set; }

        [XmlElement("Value")]
        public string Value { get; set; }
        public CDNativeUserDefinedData()
        {
        }
    }
}
