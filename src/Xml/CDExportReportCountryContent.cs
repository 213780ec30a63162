/*
 * Per-country section of an export report: country name, batch id, description, message and
 * creation time, plus lists of succeeded AR and AP transactions and of warnings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using FensaLor.ValsaTra.ExportTransaction;
using System.Xml;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDExportReportCountryContent
    {
        /// <summary>
        /// Ignored.Used for internal purpose
        /// </summary>
        [XmlIgnoreAttribute]
        public CDCompanyInformation CompanyInformation { get; set; }
        [XmlElement("CountryName", IsNullable = false)]
        public string CountryName { get; set; }
        [XmlElement("IdBatch", IsNullable = false)]
        public int IdBatch { get; set; }
        [XmlElement("Description", IsNullable = false)]
        public string Description { get; set; }
        [XmlElement("Message", IsNullable = false)]
        public string Message { get; set; }
        [XmlElement("Created", IsNullable = false)]
        public DateTime Created { get; set; }
        /// <summary>
        /// XmlArrayItem without XmlArray wraps the list in an element named after the property,
        /// e.g.
        /// &lt;ExportTransactionSetForAr&gt;&lt;ExportTransactionSuccededForAr&gt;...&lt;/ExportTransactionSuccededForAr&gt;&lt;/ExportTransactionSetForAr&gt;;
        /// an empty list yields an empty wrapper.
        /// </summary>
        [XmlArrayItem("ExportTransactionSuccededForAr", IsNullable = false)]
        public List<SavedExportTransactionSucceded> ExportTransactionSetForAr { get; set; }
        /// <summary>
        /// Uses the same item type as the AR list, so in the XML only the wrapper and item names
        /// tell AP from AR.
        /// </summary>
        [XmlArrayItem("ExportTransactionSuccededForAp", IsNullable = false)]
        public List<SavedExportTransactionSucceded> ExportTransactionSetForAp { get; set; }
        [XmlArrayItem("ExportTransactionWarning", IsNullable = false)]
        public List<SavedExportTransactionWarning> ExportTransactionWarningSet { get; set; }
    }
}
