/*
 * Holds one succeeded AR09 report entry for XmlSerializer, with each property written as a child
 * element of the same name. A string set to null is left out of the XML because IsNullable is
 * false. PaymentDate, Succeded, PaidAmount, InvoiceTotal and FullyPaidDate are value types, so
 * they are always written, and they keep their default values when a document being read lacks
 * them.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
	/// <summary>
	/// CD数据实体类——CDImportReportAr09Succeded.cs 
	/// </summary>
	[Serializable]
	public class CDImportReportAr09Succeded
	{
		#region Constructors
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor to create instances while reading
      /// XML, so this one must stay even though it is empty.
      /// </summary>
      public CDImportReportAr09Succeded() { }
		#endregion
		
		[XmlElement("CompanyCode",IsNullable=false)]
		public string CompanyCode {get;set;} 
		[XmlElement("JobTransactionNumber",IsNullable=false)]
		public string JobTransactionNumber {get;set;} 
		[XmlElement("TransactionNumber",IsNullable=false)]
		public string TransactionNumber {get;set;} 
		[XmlElement("AmountPaidInCompanyCurrency",IsNullable=false)]
		public string AmountPaidInCompanyCurrency {get;set;} 
		[XmlElement("OrgCode",IsNullable=false)]
		public string OrgCode {get;set;} 
		[XmlElement("PaymentDate",IsNullable=false)]
		public DateTime PaymentDate {get;set;} 
		[XmlElement("PaymentReference",IsNullable=false)]
		public string PaymentReference {get;set;} 
		[XmlElement("InternalReference",IsNullable=false)]
		public string InternalReference {get;set;} 
		[XmlElement("TransactionType",IsNullable=false)]
		public string TransactionType {get;set;} 
		[XmlElement("Succeded",IsNullable=false)]
		public bool Succeded {get;set;} 
		[XmlElement("PaidAmount",IsNullable=false)]
		public decimal PaidAmount {get;set;} 
		[XmlElement("CurrencyCode",IsNullable=false)]
		public string CurrencyCode {get;set;} 
		[XmlElement("InvoiceTotal",IsNullable=false)]
		public decimal InvoiceTotal {get;set;} 
		[XmlElement("PaymentStatus",IsNullable=false)]
		public string PaymentStatus {get;set;} 
		[XmlElement("FullyPaidDate",IsNullable=false)]
		public DateTime FullyPaidDate {get;set;} 
	}
}
