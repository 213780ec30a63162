namespace FensaLor.ValsaTra.Xml
{
    using System.Xml.Serialization;

    /// <summary>
    /// A org header for local transport update.
    /// </summary>
    public class CDNativeOrgHeaderForLocalTransportUpdate
    {
        /// <summary>
        /// Gets or sets a value indicating whether action.
        /// </summary>
        [XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }

        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        [XmlElement("Code")]
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is transport client.
        /// </summary>
        [XmlElement("IsTransportClient")]
        public bool IsTransportClient { get; set; }
    }
}
