/*
 * Type and key pair; Type is read and written as the RoutingType element.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalJob
    {
        [XmlElement("RoutingType", IsNullable = false)]
        public string Type { get; set; }

        [XmlElement("Key", IsNullable = false)]
        public string Key { get; set; }
    }
}
