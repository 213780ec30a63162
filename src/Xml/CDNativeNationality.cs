using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Cargowise Job Order native Nationality data entity
    /// </summary>
    public  class CDNativeNationality
    {
        /// <summary>
        /// Only the code is mapped from the nationality element.
        /// </summary>
        [XmlElement("Code")]
        public string Code { get; set; }
    }
}
