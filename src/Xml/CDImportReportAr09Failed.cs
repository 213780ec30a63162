/*
 * XML-serializable failed AR09 import entry: the payment's identifying codes and references, its
 * error message, whether it has been fixed, and how many reloads it has had.
 */
using System;
using System.Xml.Serialization;
using Common.Logging;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDImportReportAr09Failed
    {
        [XmlElement("CompanyCode", IsNullable = false)]
        public string CompanyCode { get; set; }
        [XmlElement("JobTransactionNumber", IsNullable = false)]
        public string JobTransactionNumber { get; set; }
        [XmlElement("TransactionNumber", IsNullable = false)]
        public string TransactionNumber { get; set; }
        [XmlElement("AmountPaidInCompanyCurrency", IsNullable = false)]
        public string AmountPaidInCompanyCurrency { get; set; }
        [XmlElement("OrgCode", IsNullable = false)]
        public string OrgCode { get; set; }
        /// <summary>
        /// DateTime while the amount stays a string, so only the date is parsed on read.
        /// </summary>
        [XmlElement("PaymentDate", IsNullable = false)]
        public DateTime PaymentDate { get; set; }
        [XmlElement("PaymentReference", IsNullable = false)]
        public string PaymentReference { get; set; }
        [XmlElement("InternalReference", IsNullable = false)]
        public string InternalReference { get; set; }
        [XmlElement("TransactionType", IsNullable = false)]
        public string TransactionType { get; set; }
        [XmlElement("IsFixed", IsNullable = false)]
        public bool IsFixed { get; set; }
        [XmlElement("ErrorMessage", IsNullable = false)]
        public string ErrorMessage { get; set; }
        /// <summary>
        /// An int that stays 0 when the element is absent, since XmlSerializer leaves unmatched
        /// properties at their defaults.
        /// </summary>
        [XmlElement("ReloadCounter", IsNullable = false)]
        public int ReloadCounter { get; set; }

    }
}
