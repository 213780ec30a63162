using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Cargowise Native AR debtor data entity
    /// </summary>
    public class CDNativeARDebtorGroup
    {
        /// <summary>
        /// Only the code is mapped; any other child elements are ignored on read.
        /// </summary>
        [XmlElement("Code")]
        public string Code { get; set; }
    }
}
