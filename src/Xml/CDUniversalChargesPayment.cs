using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Only the code of the charges payment is carried.
    /// </summary>
    public class CDUniversalChargesPayment
    {
        /// <summary>
        /// Gets or sets Code
        /// </summary>
        [XmlElement("Code", IsNullable = false)]
        public string Code { get; set; }
    }
}
