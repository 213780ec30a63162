/*
 * Location as two XML attributes, Country and City, with no child elements.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeLocation
    {
        [XmlAttribute("Country")]
        public String Country { get; set; }

        [XmlAttribute("City")]
        public String City { get; set; }
    }
}
