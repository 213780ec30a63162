/*
 * Defines the XML-serializable AR077 payment row and extensions that turn rows into
 * TransactionUnicityKey values built from job transaction number, ledger and organization code.
 * Every field is a string, including the amount and the payment date, so deserialization parses
 * none of them.
 */
#region Using Directives
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using Common.Logging;
using FensaLor.ValsaTra.ExportTransaction;
using System.Linq;
#endregion
namespace FensaLor.ValsaTra.Xml
{
    public static class Ar077Extension
    {
        /// <summary>
        /// Select is lazy, so each key is built only when the result is enumerated. A null set
        /// throws ArgumentNullException, and a null element throws NullReferenceException during
        /// enumeration.
        /// </summary>
        public static IEnumerable<TransactionUnicityKey> GetTransactionUnicityKeySet(this IEnumerable<CDAR077> ar077Set)
        {
            return ar077Set.Select(a => a.GetTransactionUnicityKey());
        }
        /// <summary>
        /// The constructor receives its values in the order job transaction number, ledger,
        /// organization code, so this order must match its signature.
        /// </summary>
        public static TransactionUnicityKey GetTransactionUnicityKey(this CDAR077 ar077)
        {
            return new TransactionUnicityKey(ar077.JobTransactionNumber,
                                             ar077.ACDedger,
                                             ar077.OrgCode);
        }
    }
    [Serializable]
    public class CDAR077
    {
        [XmlElement("ACDedger", IsNullable = false)]
        public string ACDedger { get; set; }
        [XmlElement("TransactionType", IsNullable = false)]
        public string TransactionType { get; set; }
        [XmlElement("JobTransactionNumber", IsNullable = false)]
        public string JobTransactionNumber { get; set; }
        [XmlElement("InternalReference", IsNullable = false)]
        public string InternalReference { get; set; }
        [XmlElement("PaymentReference", IsNullable = false)]
        public string PaymentReference { get; set; }
        [XmlElement("OrgCode", IsNullable = false)]
        public string OrgCode { get; set; }
        [XmlElement("AmountPaidInCompanyCurrency", IsNullable = false)]
        public string AmountPaidInCompanyCurrency { get; set; }
        [XmlElement("PaymentDate", IsNullable = false)]
        public string PaymentDate { get; set; }
        [XmlElement("CompanyCode", IsNullable = false)]
        public string CompanyCode { get; set; }
    }
}
