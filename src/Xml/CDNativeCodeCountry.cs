using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Cargowise Job order NativeCodeCountry data entity
    /// </summary>
    public  class CDNativeCodeCountry
    {
        /// <summary>
        /// Only the code is mapped from the country element.
        /// </summary>
        [XmlElement("Code")]
        public string Code { get; set; }
    }
}
