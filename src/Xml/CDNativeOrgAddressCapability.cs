namespace FensaLor.ValsaTra.Xml
{
    using System.Xml.Serialization;

    /// <summary>
    /// A org address capability.
    /// </summary>
    public class CDNativeOrgAddressCapability
    {
        /// <summary>
        /// Gets or sets a value indicating whether action.
        /// </summary>
        [XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }

        /// <summary>
        /// Gets or sets the address type.
        /// </summary>
        [XmlElement("AddressType")]
        public string AddressType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is main address.
        /// </summary>
        [XmlElement("IsMainAddress")]
        public bool IsMainAddress { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is valid.
        /// </summary>
        [XmlElement("IsValid")]
        public bool IsValid { get; set; }
    }
}
