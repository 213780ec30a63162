using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Cargowise Job Order native CurrencyExchangeRate data entity
    /// </summary>
    public  class CDNativeCurrencyExchangeRate
    {
        /// <summary>
        /// Null leaves the exchange rate element out.
        /// </summary>
        [XmlElement("RefExchangeRate")]
        public CDNativeRefExchangeRate RefExchangeRate { get; set; }
    }
}
