/*
 * Groups one country's report data, a country name with an AR09 report and company details, as one
 * ImportReportCountryContent item in the report root. A null name or nested object is left out of
 * the XML.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
	/// <summary>
	/// CD数据实体类——CDImportReportCountryContent.cs 
	/// </summary>
	[Serializable]
	public class CDImportReportCountryContent
	{
		#region Constructors
          public CDImportReportCountryContent() { }
		#endregion
		
		[XmlElement("CountryName",IsNullable=false)]
		public string CountryName {get;set;} 
		[XmlElement("ImportReportAr09",IsNullable=false)]
		public CDImportReportAr09 ImportReportAr09 {get;set;} 
		[XmlElement("CompanyInformation",IsNullable=false)]
		public CDCompanyInformation CompanyInformation {get;set;} 

	}
}
