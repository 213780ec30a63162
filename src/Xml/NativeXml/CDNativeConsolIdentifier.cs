/*
 * Carries only the consol identifier type, stored as an XML attribute.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeConsolIdentifier
    {
		[XmlAttribute(AttributeName = "ConsolIdentifierType")]
		public string ConsolIdentifierType { get; set; }
    }
}
