/*
 * Holds one generic import message, used for both errors and successes, with its import type,
 * company code, text and creation time. Null strings are omitted on write, while Created is a
 * DateTime and is always written.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
	/// <summary>
	/// CD数据实体类——CDImportReportGeneric.cs 
	/// </summary>
	[Serializable]
	public class CDImportReportGeneric
	{
		#region Constructors
        public CDImportReportGeneric() { }
		#endregion
		
		[XmlElement("ImportType",IsNullable=false)]
		public string ImportType {get;set;} 
		[XmlElement("CompanyCode",IsNullable=false)]
		public string CompanyCode {get;set;} 
		[XmlElement("Message",IsNullable=false)]
		public string Message {get;set;} 
		[XmlElement("Description",IsNullable=false)]
		public string Description {get;set;} 
		[XmlElement("Created",IsNullable=false)]
		public DateTime Created {get;set;} 
	}
}
