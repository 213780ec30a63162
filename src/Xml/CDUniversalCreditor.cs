/*
 * A creditor reference; the Type property maps to a RoutingType element, so the C# and XML names
 * differ.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalCreditor
    {
        [XmlElement("RoutingType", IsNullable = false)]
        public string Type { get; set; }

        [XmlElement("Key", IsNullable = false)]
        public string Key { get; set; }
    }
}
