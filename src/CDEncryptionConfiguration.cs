/*
 * Encryption setup used both as a database entity and as XML: one encryption type with a list of
 * key and value settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDEncryptionConfiguration
    {
        [Key]
        public Guid ROEC_PK { get; set; }


        [XmlElement(ElementName = "EncryptionType", IsNullable = true)]
        public String ROEC_EncryptionType { get; set; }


        /// <summary>
        /// ForeignKey names ROEK_ROEC on each CDEncryptionKeyValueConfiguration as the link to this
        /// record's ROEC_PK. In XML, each item is written as an EncryptionKeyValueConfiguration
        /// element.
        /// </summary>
        [ForeignKey("ROEK_ROEC")]
        [XmlArrayItem(ElementName = "EncryptionKeyValueConfiguration", IsNullable = true)]
        public List<CDEncryptionKeyValueConfiguration> EncryptionKeyConfigurationSet { get; set; }
    }
}
