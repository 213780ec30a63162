using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Code and name pair. Members are virtual so subclasses can redeclare the element mapping.
    /// </summary>
    [Serializable]
    public abstract class CDUniversalCodeNameBase
    {
        /// <summary>
        /// Gets or sets Code
        /// </summary>
        [XmlElement("Code")]
        public virtual string Code { get; set; }

        /// <summary>
        /// Gets or sets Name
        /// </summary>
        [XmlElement("Name")]
        public virtual string Name { get; set; }
    }
}
