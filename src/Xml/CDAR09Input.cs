/*
 * XML-serializable AR09 input row: a payment tied to a message log, with ledger, transaction
 * numbers, references, company and organization codes, amount, payment and reporting dates, a
 * reported flag, and creation and modification times.
 */
#region Using Directives
using System;
using System.Xml;
using System.Xml.Serialization;
using Common.Logging;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
#endregion

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDAR09Input
    {
        [XmlElement("Id", IsNullable = false)]
        public Guid Id { get; set; }
        [XmlElement("IdMessageLog", IsNullable = false)]
        public Guid IdMessageLog { get; set; }
        /// <summary>
        /// The XML element is named ACDedger, the same name CDAR077 uses, while the property is
        /// AccLedger; the attribute, not the property name, decides which element matches on read.
        /// </summary>
        [XmlElement("ACDedger", IsNullable = false)]
        public string AccLedger { get; set; }
        [XmlElement("TransactionType", IsNullable = false)]
        public string TransactionType { get; set; }
        [XmlElement("TransactionNumber", IsNullable = false)]
        public string TransactionNumber { get; set; }
        [XmlElement("JobTransactionNumber", IsNullable = false)]
        public string JobTransactionNumber { get; set; }
        [XmlElement("InternalReference", IsNullable = false)]
        public string InternalReference { get; set; }
        [XmlElement("PaymentReference", IsNullable = false)]
        public string PaymentReference { get; set; }
        [XmlElement("CompanyCode", IsNullable = false)]
        public string CompanyCode { get; set; }
        [XmlElement("OrgCode", IsNullable = false)]
        public string OrgCode { get; set; }
        [XmlElement("AmountPaidInCompanyCurrency", IsNullable = false)]
        public string AmountPaidInCompanyCurrency { get; set; }
        /// <summary>
        /// Unlike in CDAR077, dates here are DateTime, so XmlSerializer expects xs:dateTime text
        /// and deserialization fails on other formats; the amount stays a string.
        /// </summary>
        [XmlElement("PaymentDate", IsNullable = false)]
        public DateTime PaymentDate { get; set; }
        [XmlElement("ReportingDate", IsNullable = false)]
        public DateTime ReportingDate { get; set; }
        /// <summary>
        /// Paired with ReportingDate, but the class itself does nothing to keep the two consistent.
        /// </summary>
        [XmlElement("IsReported", IsNullable = false)]
        public bool IsReported { get; set; }
        [XmlElement("Created", IsNullable = false)]
        public DateTime Created { get; set; }

        [XmlElement("Modified", IsNullable = false)]
        public DateTime Modified { get; set; }


    }
}
