/*
 * Type and key pair naming a data source; both elements are omitted when null.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalDataSource
    {
        [XmlElement("Type", IsNullable = false)]
        public string Type { get; set; }

        [XmlElement("Key", IsNullable = false)]
        public string Key { get; set; }
    }
}
