/*
 * Forms the root of an import report, written and read as an ImportReportContent element. It
 * gathers a title and four lists: generic errors, generic successes, per-country content and
 * failed AR09 entries.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace FensaLor.ValsaTra.Xml
{
	/// <summary>
	/// CD数据实体类——CDImportReportContent.cs 
	/// </summary>
	[Serializable]
	[XmlRoot(ElementName = "ImportReportContent", IsNullable = false)]
	public class CDImportReportContent
	{
		#region Constructors
		public CDImportReportContent() { }
		#endregion
		
		[XmlElement("Title",IsNullable=false)]
		public string Title {get;set;} 
		/// <summary>
		/// XmlArrayItem gives each list a wrapper element named after its property, such as
		/// ImportReportGenericErrorSet, with one item element per entry inside it. Both generic
		/// lists share CDImportReportGeneric and differ only in the name of their item element.
		/// </summary>
		[XmlArrayItem("ImportReportGenericError",IsNullable=false)]
		public List<CDImportReportGeneric> ImportReportGenericErrorSet {get;set;}
		[XmlArrayItem("ImportReportGenericSucceded",IsNullable=false)]
		public List<CDImportReportGeneric> ImportReportGenericSuccededSet {get;set;}
		[XmlArrayItem("ImportReportCountryContent",IsNullable=false)]
		public List<CDImportReportCountryContent> ImportReportCountryContentSet {get;set;}
		[XmlArrayItem("ReportAr09Failed",IsNullable=false)]
		public List<CDImportReportAr09Failed> AllReportAr09FailedSet {get;set;}
	}
}
