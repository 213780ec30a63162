/*
 * Maps an address capability to two XML attributes; IsMainAddress stays false when the attribute
 * is absent.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.LegacyXml
{
    public class CDAddressCapability
    {
        [XmlAttribute(AttributeName = "AddressType")]
        public String AddressType { get; set; }
        [XmlAttribute(AttributeName = "IsMainAddress")]
        public bool IsMainAddress { get; set; }
    }
}
