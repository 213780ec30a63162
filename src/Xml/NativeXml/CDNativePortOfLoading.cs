/*
 * Wraps a port as one Port text element; used for the port fields of consol and shipment details.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativePortOfLoading
    {
        [XmlElement("Port")]
        public String Port { get; set; }
    }
}
