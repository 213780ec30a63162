/*
 * XML-serializable AR09 output row describing a payment result: invoice total and paid amount as
 * decimals, currency, status, success flag and error message, the originating request id,
 * reporting state and timestamps.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDAR09Output
    {
        /// <summary>
        /// Id of CDAR09Output
        /// </summary>
        [XmlElement("Id", IsNullable = false)]
        public Guid Id { get; set; }
        /// <summary>
        /// IsNullable true makes a null date serialize as an empty element with xsi:nil="true"
        /// instead of being omitted.
        /// </summary>
        [XmlElement("FullyPaidDate", IsNullable = true)]
        public DateTime? FullyPaidDate { get; set; }
        /// <summary>
        /// A separate flag that nothing here ties to FullyPaidDate, so whoever fills the row must
        /// set both.
        /// </summary>
        [XmlElement("FullyPaidDateHasValue", IsNullable = false)]
        public bool FullyPaidDateHasValue { get; set; }
        /// <summary>
        /// Decimal, so amounts such as 120.50 round-trip exactly, unlike the string amounts in
        /// CDAR077.
        /// </summary>
        [XmlElement("InvoiceTotal", IsNullable = false)]
        public decimal InvoiceTotal { get; set; }
        [XmlElement("CurrencyCode", IsNullable = false)]
        public string CurrencyCode { get; set; }
        [XmlElement("OriginalRequest", IsNullable = false)]
        public System.Guid OriginalRequest { get; set; }
        [XmlElement("PaidAmount", IsNullable = false)]
        public decimal PaidAmount { get; set; }
        [XmlElement("PaymentStatus", IsNullable = false)]
        public string PaymentStatus { get; set; }
        /// <summary>
        /// True if the request was succesful
        /// </summary>
        [XmlElement("Succeded", IsNullable = false)]
        public bool Succeded { get; set; }
        [XmlElement("ReportingDate", IsNullable = false)]
        public DateTime ReportingDate { get; set; }
        [XmlElement("IsReported", IsNullable = false)]
        public bool IsReported { get; set; }
        [XmlElement("Created", IsNullable = false)]
        public DateTime Created { get; set; }
        [XmlElement("Modified", IsNullable = false)]
        public DateTime Modified { get; set; }
        [XmlElement("ErrorMessage", IsNullable = false)]
        public string ErrorMessage { get; set; }

    }
}
