/*
 * XML shape of native AP bank account details: an Action attribute on the containing element and
 * one child element per account field.
 */
#region Using Directives
using System;
using System.Xml;
using System.Xml.Serialization;
using Common.Logging;
using FensaLor.ValsaTra;
using FensaLor.ValsaTra.Xml;
#endregion

namespace FensaLor.ValsaTra.Xml
{
    public class CDNativeApAccountDetails
    {
        /// <summary>
        /// XmlAttribute puts Action on the start tag, e.g. &lt;Details Action="..."&gt;, while the
        /// other properties become child elements; null values of either kind are omitted.
        /// </summary>
        [XmlAttribute("Action")]
        public string Action { get; set; }

        [XmlElement("AccountName")]
        public string AccountName { get; set; }

        [XmlElement("BankName")]
        public string BankName { get; set; }

        [XmlElement("BankBranchName")]
        public string BankBranchName { get; set; }

        [XmlElement("BankAccount")]
        public string BankAccount { get; set; }

        [XmlElement("BankSwift")]
        public string BankSwift { get; set; }

        [XmlElement("IBANNumber")]
        public string IBANNumber { get; set; }

        [XmlElement("AccountCurrency")]
        public string AccountCurrency { get; set; }
    }
}
