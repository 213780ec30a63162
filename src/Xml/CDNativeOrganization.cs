namespace FensaLor.ValsaTra.Xml
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// A company data org info.
    /// </summary>
    public class CDNativeOrgCompanyData
    {
        /// <summary>
        /// Gets or sets a value indicating whether action.
        /// </summary>
        [XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is debtor.
        /// </summary>
        [XmlElement("IsDebtor")]
        public bool IsDebtor { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is creditor.
        /// </summary>
        [XmlElement("IsCreditor")]
        public bool IsCreditor { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ap external creditor code.
        /// </summary>
        [XmlElement("APExternalCreditorCode")]
        public string APExternalCreditorCode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ar external debtor code.
        /// </summary>
        [XmlElement("ARExternalDebtorCode")]
        public string ARExternalDebtorCode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ar vat config.
        /// </summary>
        [XmlElement("ARVATConfig")]
        public string ARVATConfig { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ap vat config.
        /// </summary>
        [XmlElement("APVATConfig")]
        public string APVATConfig { get; set; }

        /// <summary>
        /// Gets or sets the ap creditor group.
        /// </summary>
        [XmlElement("APCreditorGroup")]
        public CDNativeAPCreditorGroup APCreditorGroup { get; set; }

        /// <summary>
        /// Gets or sets the ar debtor group.
        /// </summary>
        [XmlElement("ARDebtorGroup")]
        public CDNativeARDebtorGroup ARDebtorGroup { get; set; }

        /// <summary>
        /// Gets or sets the glb company.
        /// </summary>
        [XmlElement("GlbCompany")]
        public NativeXml.CDGlbCompany GlbCompany { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ar terms collection.
        /// </summary>
        [XmlArrayItem("OrgARTerms")]
        public List<CDNativeOrgARTerms> OrgARTermsCollection { get; set; }

        /// <summary>
        /// Gets or sets the ap payment terms.
        /// </summary>
        [XmlElement("APPaymentTerms")]
        public string APPaymentTerms { get; set; }

        /// <summary>
        /// Gets or sets the ap payment term days.
        /// </summary>
        [XmlElement("APPaymentTermDays")]
        public string APPaymentTermDays { get; set; }

        /// <summary>
        /// Gets or sets the controlling branch.
        /// </summary>
        [XmlElement("ControllingBranch")]
        public CDNativeControllingBranch ControllingBranch { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ap account details collection.
        /// </summary>
        [XmlArrayItem("APAccountDetails")]
        public List<CDNativeApAccountDetails> APAccountDetailsCollection { get; set; }
    }

    /// <summary>
    /// A company data org info for record update.
    /// </summary>
    public class CDNativeOrgCompanyDataForARDebtorGroupUpdate
    {
        /// <summary>
        /// Gets or sets a value indicating whether action.
        /// </summary>
        [XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }

        /// <summary>
        /// Gets or sets the ar debtor group.
        /// </summary>
        [XmlElement("ARDebtorGroup")]
        public CDNativeARDebtorGroup ARDebtorGroup { get; set; }

        /// <summary>
        /// Gets or sets the glb company.
        /// </summary>
        [XmlElement("GlbCompany")]
        public NativeXml.CDGlbCompany GlbCompany { get; set; }
    }

    /// <summary>
    /// A org cus code.
    /// </summary>
    public class CDNativeOrgCusCode
    {
        /// <summary>
        /// Gets or sets a value indicating whether action.
        /// </summary>
        [XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }

        /// <summary>
        /// Gets or sets the customs reg no.
        /// </summary>
        [XmlElement("CustomsRegNo")]
        public string CustomsRegNo { get; set; }

        /// <summary>
        /// Gets or sets the code type.
        /// </summary>
        [XmlElement("CodeType")]
        public string CodeType { get; set; }

        /// <summary>
        /// Gets or sets the code country.
        /// </summary>
        [XmlElement("CodeCountry")]
        public CDNativeCodeCountry CodeCountry { get; set; }
    }

    /// <summary>
    /// A org ref unloco.
    /// </summary>
    public class CDNativeRefUnloco
    {
        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Code")]
        public string Code { get; set; }
    }

    /// <summary>
    /// A org related port code.
    /// </summary>
    public class CDNativeRelatedPortCode
    {
        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Code")]
        public string Code { get; set; }
    }
}
