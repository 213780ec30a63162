using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Security declaration on the AWB. The expiry and issue dates are strings and are not checked
    /// for format here.
    /// </summary>
    public class CDUniversalCargoSecurityDeclaration
    {
        /// <summary>
        /// Gets or sets AdditionalScreeningMethods
        /// </summary>
        [XmlElement("AdditionalScreeningMethods")]
        public string AdditionalScreeningMethods { get; set; }

        /// <summary>
        /// Gets or sets AgentApprovalCategory
        /// </summary>
        [XmlElement("AgentApprovalCategory")]
        public CDUniversalAgentApprovalCategory AgentApprovalCategory { get; set; }

        /// <summary>
        /// Gets or sets AgentApprovalCountry
        /// </summary>
        [XmlElement("AgentApprovalCountry")]
        public CDUniversalAgentApprovalCountry AgentApprovalCountry { get; set; }

        /// <summary>
        /// Gets or sets AgentApprovalExpiryDate
        /// </summary>
        [XmlElement("AgentApprovalExpiryDate")]
        public string AgentApprovalExpiryDate { get; set; }

        /// <summary>
        /// Gets or sets AgentApprovalNumber
        /// </summary>
        [XmlElement("AgentApprovalNumber")]
        public string AgentApprovalNumber { get; set; }

        /// <summary>
        /// Gets or sets Security Status
        /// </summary>
        [XmlElement("SecurityStatus")]
        public CDUniversalSecurityStatus SecurityStatus { get; set; }

        /// <summary>
        /// Gets or sets Security Status Issue Date
        /// </summary>
        [XmlElement("SecurityStatusIssueDate")]
        public string SecurityStatusIssueDate { get; set; }

        /// <summary>
        /// Gets or sets Security Status Issued By
        /// </summary>
        [XmlElement("SecurityStatusIssuedBy")]
        public string SecurityStatusIssuedBy { get; set; }

        /// <summary>
        /// Gets or sets TSA Security Statement
        /// </summary>
        [XmlElement("TSASecurityStatement")]
        public string TSASecurityStatement { get; set; }

        /// <summary>
        /// Gets or sets ScreeningMethodCollection
        /// </summary>
        [XmlArrayItem("ScreeningMethod")]
        public List<CDUniversalScreeningMethod> ScreeningMethodCollection { get; set; }
    }
}
