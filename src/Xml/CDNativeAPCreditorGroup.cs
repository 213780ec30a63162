using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Cargowise native AP creditor group data entity
    /// </summary>
    public class CDNativeAPCreditorGroup
    {
        /// <summary>
        /// Only the code is mapped; any other child elements are ignored on read.
        /// </summary>
        [XmlElement("Code")]
        public string Code { get; set; }
    }
}
