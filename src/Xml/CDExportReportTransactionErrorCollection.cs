/*
 * Holds AR and AP export errors in two lists that share the item name ExportTransactionError; in
 * the XML, only their wrapper elements, named after the properties, tell them apart.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using FensaLor.ValsaTra.ExportTransaction;
using System.Xml;

namespace FensaLor.ValsaTra.Xml
{
    public class CDExportReportTransactionErrorCollection
    {
        [XmlArrayItem("ExportTransactionError", IsNullable = false)]
        public List<SavedExportTransactionError> ExportTransactionErrorSetForAr { get; set; }
        [XmlArrayItem("ExportTransactionError", IsNullable = false)]
        public List<SavedExportTransactionError> ExportTransactionErrorSetForAp { get; set; }
    }
}
