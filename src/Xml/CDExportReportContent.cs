using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using FensaLor.ValsaTra.ExportTransaction;
using System.Xml;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Root of the export report: errors, warnings, one content block per country and the message
    /// texts.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "ExportReportContent", IsNullable = false)]
    public class CDExportReportContent
    {
        [XmlElement("Title", IsNullable = false)]
        public string Title { get; set; }
        [XmlElement("AllExportTransactionErrorSet", IsNullable = false)]
        public CDExportReportTransactionErrorCollection AllExportTransactionErrorSet { get; set; }
        /// <summary>
        /// XmlArrayItem without XmlArray wraps the list in an element named after the property,
        /// with each item as ExportTransactionWarning.
        /// </summary>
        [XmlArrayItem("ExportTransactionWarning", IsNullable = false)]
        public List<SavedExportTransactionWarning> AllExportTransactionWarningSet { get; set; }
        // Remark : Because other atribute are at the same level as the list
        // We have to indicate to the XmlSerializer not to map directly this
        // Parameter to a XmlNode instead
        [XmlArrayItem("ExportReportCountryContent", IsNullable = false)]
        public List<CDExportReportCountryContent> ExportReportCountryContentSet { get; set; }

        /// <summary>
        /// Holds the message texts used in the report.
        /// </summary>
        [XmlElement("ExportReportErrorMessageActionMessage", IsNullable = false)]
        public CDExportReportErrorMessageActionMessage ExportReportErrorMessageActionMessage { get; set; }
    }
}
