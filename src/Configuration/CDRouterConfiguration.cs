/*
 * Root of the router settings, used both as the XML root element RouterConfiguration and as an
 * Entity Framework entity keyed by CFRO_PK. Through DbConfigAbstract it also carries the raw
 * XMLContent string. Each child list is bound by a ForeignKey attribute that names the column on
 * the child row, such as ROTP_CFRO on CDThirdPartRoutingConfiguration. Scalar paths and dates are
 * XML elements that must be present.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using FensaLor.ValsaTra.DbConfig;

namespace FensaLor.ValsaTra.Configuration
{
    [XmlRoot("RouterConfiguration", IsNullable = false)]
    public class CDRouterConfiguration : DbConfigAbstract
    {

#region Keys

        [Key]
        public Guid CFRO_PK { get; set; }
        /// <summary>
        /// This ForeignKey names the navigation property, and the one on EdiEnterprise below names
        /// this column; both describe the same link to CDEdiEnterprise.
        /// </summary>
        [ForeignKey("EdiEnterprise")]
        public Guid ROEE_CFRO { get; set; }
        public Guid ROCI_CFRO { get; set; }

        #endregion

#region Props

        [ForeignKey("ROEE_CFRO")]
        [XmlElement(ElementName = "EdiEnterprise", IsNullable = false)]
        public CDEdiEnterprise EdiEnterprise { get; set; }

        /// <summary>
        /// For a collection, the ForeignKey names the child's ROCI_CFRO column. The wrapper element
        /// takes the property name because no XmlArray attribute is given.
        /// </summary>
        [ForeignKey("ROCI_CFRO")]
        [XmlArrayItem(ElementName = "CompanyInformationConfiguration", IsNullable = false)]
        public List<CDCompanyInformationConfiguration> CompanyInformationConfigurationSet { get; set; }




        /// <summary>
        /// ROTP_CFRO is the nullable Guid on CDThirdPartRoutingConfiguration, which also points
        /// back through its RouterConfiguration navigation.
        /// </summary>
        [ForeignKey("ROTP_CFRO")]
        [XmlArrayItem(ElementName = "ThirdPartRoutingConfiguration", IsNullable = false)]
        public List<CDThirdPartRoutingConfiguration> ThirdParts { get; set; }




        /// <summary>
        /// IsNullable = false on a value type only affects the schema; the DateTime is always
        /// written.
        /// </summary>
        [XmlElement(ElementName = "ReportingDateTime", IsNullable = false)]
        public DateTime CFRO_ReportingDateTime { get; set; }

        [XmlElement(ElementName = "TempFilePath", IsNullable = false)]
        public string CFRO_TempFilePath { get; set; }

        [XmlElement(ElementName = "XsltExportReportTemplateFullPath", IsNullable = false)]
        public string CFRO_XsltExportReportTemplateFullPath { get; set; }

        [XmlElement(ElementName = "XsltImportReportTemplateFullPath", IsNullable = false)]
        public string CFRO_XsltImportReportTemplateFullPath { get; set; }

        [ForeignKey("ROWS_CFRO")]
        [XmlArrayItem(ElementName = "WebServiceInformation", IsNullable = false)]
        public List<CDThirdPartWebServiceInformation> ThirdPartWebServiceInformationSet { get; set; }

        [ForeignKey("ROXS_CFRO")]
        [XmlArrayItem(ElementName = "XmlStreamTypeSupported", IsNullable = false)]
        public List<CDXmlStreamTypeSupported> XmlStreamTypeSupportedSet { get; set; }

        [ForeignKey("ROMT_CFRO")]
        [XmlArrayItem(ElementName = "MapperTypeMatrixItem")]
        public List<CDMapperTypeMatrixItem> MapperTypeMatrix { get; set; }

        [XmlElement(ElementName = "LovMappingConfigurationFullFilePath", IsNullable = false)]
        public string CFRO_LovMappingConfigurationFullFilePath { get; set; }

        /// <summary>
        /// Nullable, so a router can have no exporter parameters; the navigation below then
        /// serializes as an element marked xsi:nil because IsNullable is true.
        /// </summary>
        [ForeignKey("ExporterBusinessParameters")]
        public Guid? ROEB_CFRO { get; set; }
        [XmlElement(ElementName = "ExporterBusinessParameters", IsNullable = true)]
        public CDExporterBusinessParameters ExporterBusinessParameters { get; set; }

        #endregion

    }
}
