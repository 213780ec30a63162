/*
 * Port reference with a TableName attribute and a Code child element.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativePort
    {
        [XmlAttribute("TableName")]
        public String TableName { get; set; }

        [XmlElement("Code")]
        public String Code { get; set; }

    }
}
