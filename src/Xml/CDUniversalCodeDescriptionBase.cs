using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Members are virtual so subclasses can redeclare the element mapping.
    /// </summary>
    [Serializable]
    public abstract class CDUniversalCodeDescriptionBase
    {
        /// <summary>
        /// Gets or sets Code
        /// </summary>
        [XmlElement("Code")]
        public virtual string Code { get; set; }

        /// <summary>
        /// Gets or sets Description
        /// </summary>
        [XmlElement("Description")]
        public virtual string Description { get; set; }
    }
}
