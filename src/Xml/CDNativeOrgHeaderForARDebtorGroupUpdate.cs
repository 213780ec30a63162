namespace FensaLor.ValsaTra.Xml
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// A org header with ar debtor group.
    /// </summary>
    public class CDNativeOrgHeaderForARDebtorGroupUpdate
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
        /// Gets or sets the org company data.
        /// </summary>
        [XmlArrayItem("OrgCompanyData")]
        public List<CDNativeOrgCompanyDataForARDebtorGroupUpdate> OrgCompanyDataCollection { get; set; }
    }
}
