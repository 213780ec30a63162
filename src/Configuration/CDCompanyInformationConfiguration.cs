/*
 * Describes one company's settings both as an Entity Framework row and as an XML element. Most
 * settings are written as XML attributes, and booleans and the date come out in XmlSerializer's
 * text form. The same row type fills two lists: CDRouterConfiguration links rows through
 * ROCI_CFRO, and CDInputRoutingConfiguration links its partner rows through ROCI_ROIR. Either link
 * can be left null, so a row may belong to the router, to an input routing, or to both.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Configuration
{

    [System.SerializableAttribute()]
    public class CDCompanyInformationConfiguration
    {
        /// <summary>
        /// The primary key carries no XML attribute, so XmlSerializer writes it as a child element
        /// rather than as an attribute like the settings below.
        /// </summary>
        [Key]
        public Guid ROCI_PK { get; set; }
        /// <summary>
        /// Matches the column that CDRouterConfiguration names in the ForeignKey attribute on
        /// CompanyInformationConfigurationSet; null when the row does not belong to a router.
        /// </summary>
        public Guid? ROCI_CFRO { get; set; }
        /// <summary>
        /// Matches the column that CDInputRoutingConfiguration names in the ForeignKey attribute on
        /// PartnerRoutingConfigurations; null when the row is not a partner of an input routing.
        /// </summary>
        public Guid? ROCI_ROIR { get; set; }

        [XmlAttribute(AttributeName = "Label")]
        public string ROCI_Label { get; set; }

        [XmlAttribute(AttributeName = "CompanyCode")]
        public string ROCI_CompanyCode { get; set; }

        [XmlAttribute(AttributeName = "CountryCode")]
        public string ROCI_CountryCode { get; set; }

        [XmlAttribute(AttributeName = "CountryName")]
        public string ROCI_CountryName { get; set; }

        [XmlAttribute(AttributeName = "Currency")]
        public string ROCI_Currency { get; set; }

        [XmlAttribute(AttributeName = "MailAddress")]
        public string ROCI_MailAddress { get; set; }

        [XmlAttribute(AttributeName = "IsImportReportCountryActivated")]
        public bool ROCI_IsImportReportCountryActivated { get; set; }

        [XmlAttribute(AttributeName = "IsExportReportCountryActivated")]
        public bool ROCI_IsExportReportCountryActivated { get; set; }

        [XmlAttribute(AttributeName = "IsAR077Activated")]
        public bool ROCI_IsAR077Activated { get; set; }

        /// <summary>
        /// As a non-nullable DateTime this attribute is written even when IsAR077Activated is
        /// false, and an XML element without it reads back as DateTime.MinValue.
        /// </summary>
        [XmlAttribute(AttributeName = "AR077ActivationDate")]
        public DateTime ROCI_AR077ActivationDate { get; set; }

        [XmlAttribute(AttributeName = "IsInvoiceNumberIncremental")]
        public bool ROCI_IsInvoiceNumberIncremental { get; set; }

        [XmlAttribute(AttributeName = "AccountingSystem")]
        public string ROCI_AccountingSystem { get; set; }

        [XmlAttribute(AttributeName = "EdiAgencyCode")]
        public string ROCI_EdiAgencyCode { get; set; }

        [XmlAttribute(AttributeName = "IsCassInvoiceActivated")]
        public bool ROCI_IsCassInvoiceActivated { get; set; }

        [XmlAttribute(AttributeName = "OrgProxyCode")]
        public string ROCI_OrgProxyCode { get; set; }

        [XmlAttribute(AttributeName = "IsInterfaced")]
        public bool ROCI_IsInterfaced { get; set; }

        [XmlAttribute(AttributeName = "eAdaptorPwd")]
        public string ROCI_eAdaptorPwd { get; set; }

        [XmlAttribute(AttributeName = "eAdaptorUrl")]
        public string ROCI_eAdaptorUrl { get; set; }

        [XmlAttribute(AttributeName = "eAdaptorUserName")]
        public string ROCI_eAdaptorUserName { get; set; }

        [XmlAttribute(AttributeName = "EnterpriseCode")]
        public string ROCI_EnterpriseCode { get; set; }

        [XmlAttribute(AttributeName = "EnvironmentCode")]
        public string ROCI_EnvironmentCode { get; set; }

        [XmlAttribute(AttributeName = "RecipientId")]
        public string ROCI_RecipientId { get; set; }

        [XmlAttribute(AttributeName = "SenderId")]
        public string ROCI_SenderId { get; set; }


    }
}
