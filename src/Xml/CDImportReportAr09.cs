/*
 * AR09 import report with three lists, each wrapped in an element named after its property;
 * corrected entries reuse the succeeded type but serialize as ReportAr09Corrected items.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Common.Logging;
using System.Xml;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDImportReportAr09
    {
        [XmlArrayItem("ReportAr09Succeded", IsNullable = false)]
        public List<CDImportReportAr09Succeded> ReportAr09SuccededSet { get; set; }

        [XmlArrayItem("ReportAr09Failed", IsNullable = false)]
        public List<CDImportReportAr09Failed> ReportAr09FailedSet { get; set; }

        [XmlArrayItem("ReportAr09Corrected", IsNullable = false)]
        public List<CDImportReportAr09Succeded> ReportAr09CorrectedSet { get; set; }
    }
}
