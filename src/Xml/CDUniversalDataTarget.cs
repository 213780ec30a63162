/*
 * Type and key pair naming a data target; both elements are omitted when null.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalDataTarget
    {
        [XmlElement("Type", IsNullable = false)]
        public string Type { get; set; }

        [XmlElement("Key", IsNullable = false)]
        public string Key { get; set; }
    }
}
