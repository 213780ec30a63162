/*
 * Key with a type code; the Type property is read and written as the RoutingType element, not
 * Type.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalDebtor
    {
        [XmlElement("RoutingType", IsNullable = false)]
        public string Type { get; set; }

        [XmlElement("Key", IsNullable = false)]
        public string Key { get; set; }
    }
}
