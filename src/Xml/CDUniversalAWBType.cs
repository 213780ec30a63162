using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Only the code of the AWB type is carried.
    /// </summary>
    public class CDUniversalAWBType
    {
        /// <summary>
        /// Gets or sets Code
        /// </summary>
        [XmlElement("Code")]
        public string Code { get; set; }
    }
}
