/*
 * One key and value entry of an encryption configuration, written to XML as Key and Value
 * elements.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDEncryptionKeyValueConfiguration
    {
        
        [Key]
        public Guid ROEK_PK { get; set; }

        /// <summary>
        /// Nullable, so an entry can exist without a parent configuration.
        /// </summary>
        public Guid? ROEK_ROEC { get; set; }

        [XmlElement(ElementName = "Key")]
        public String ROEK_Key { get; set; }
        [XmlElement(ElementName = "Value", IsNullable = true)]
        public String ROEK_Value { get; set; }
    }
}
