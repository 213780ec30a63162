/*
 * Root type of the interchange document: XmlSerializer reads and writes it as an XmlInterchange
 * element in a fixed XML namespace, holding the InterchangeInfo header and the Payload of consols.
 */
using System;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Xml.NativeXml;

namespace FensaLor.ValsaTra.Xml.LegacyXml
{
    [Serializable]
    [XmlRoot(ElementName = "XmlInterchange", IsNullable = false, Namespace = "http://www.edi.com.au/EnterpriseService/")]
    public class XmlInterchangeInfoRoot: CDLegacyXmlBase
    {
        [XmlElement("InterchangeInfo", IsNullable = false)]
        public CDInterchangeInfo InterchangeInfo { get; set; }

        [XmlElement("Payload", IsNullable = false)]
        public CDNativePayload Payload { get; set; }
    }
}
