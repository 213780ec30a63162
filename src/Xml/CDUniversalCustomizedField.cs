/*
 * Key, data type and value, all plain strings; DataType travels only as text, so nothing here
 * checks Value against it.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalCustomizedField
    {
        [XmlElement("Key", IsNullable = false)]
        public string Key { get; set; }

        [XmlElement("DataType", IsNullable = false)]
        public string DataType { get; set; }

        [XmlElement("Value", IsNullable = false)]
        public string Value { get; set; }
    }
}
