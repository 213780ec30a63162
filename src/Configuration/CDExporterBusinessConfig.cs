/*
 * XML model for export scheduling: an ExporterConfiguration root holds an array of per-company
 * entries, each giving a company code, the next export time in UTC and the interval in hours.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Configuration
{

    [System.SerializableAttribute()]
    public class CDExportCompanyConfiguration
    {
        [XmlElement(ElementName = "CompanyCode", IsNullable = false)]
        public string CompanyCode { get; set; }

        [XmlElement(ElementName = "NextExportUTCDate", IsNullable = false)]
        public DateTime NextExportUTCDate { get; set; }

        [XmlElement(ElementName = "ExportFrequencyInHour", IsNullable = false)]
        public double ExportFrequencyInHour { get; set; }

    }

    [XmlRoot("ExporterConfiguration", IsNullable = false)]
    public class CDExporterConfiguration
    {
        /// <summary>
        /// Without an XmlArray attribute, the wrapper element takes the property name and each
        /// entry is written as ExportCompanyConfiguration.
        /// </summary>
        [XmlArrayItem("ExportCompanyConfiguration")]
        public CDExportCompanyConfiguration[] ExportCompanyList { get; set; }
    }
}
