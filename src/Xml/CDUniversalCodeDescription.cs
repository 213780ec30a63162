using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// CargoWise Universal Code Description Class
    /// </summary>
    public class CDUniversalCodeDescription : CDUniversalCodeDescriptionBase
    {
        /// <summary>
        /// Gets or sets Code
        /// </summary>
        [XmlElement("Code")]
        public override string Code { get; set; }

        /// <summary>
        /// Gets or sets Description
        /// </summary>
        [XmlElement("Description")]
        public override string Description { get; set; }
    }
}
