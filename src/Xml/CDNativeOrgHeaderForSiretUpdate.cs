namespace FensaLor.ValsaTra.Xml
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// A org header for siret update.
    /// </summary>
    public class CDNativeOrgHeaderForSiretUpdate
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
        /// Gets or sets a value indicating whether org cus code collection.
        /// </summary>
        [XmlArrayItem("OrgCusCode")]
        public List<CDNativeOrgCusCode> OrgCusCodeCollection { get; set; }
    }
}
