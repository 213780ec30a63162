/*
 * Describes one posting-journal record for XmlSerializer, with a nested detail type for its
 * individual credit and debit postings. Amounts, exchange rate, flags and dates are plain strings
 * passed through without parsing, while branch, charge code, currencies, accounts, job and
 * organization are nested objects. Every member except JobRecognitionDate is marked IsNullable =
 * false, so a null value simply omits its element. Details sit inside a wrapper element named
 * PostingJournalDetailCollection.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalPostingJournal
    {
        [XmlElement("Branch", IsNullable = false)]
        public CDUniversalBranch Branch { get; set; }

        [XmlElement("ChargeCode", IsNullable = false)]
        public CDUniversalChargeCode ChargeCode { get; set; }

        [XmlElement("ChargeCurrency", IsNullable = false)]
        public CDUniversalChargeCurrency ChargeCurrency { get; set; }

        /// <summary>
        /// Kept as text, so the rate's precision and format are exactly those of the source
        /// document.
        /// </summary>
        [XmlElement("ChargeExchangeRate", IsNullable = false)]
        public string ChargeExchangeRate { get; set; }

        [XmlElement("ChargeTotalAmount", IsNullable = false)]
        public string ChargeTotalAmount { get; set; }

        [XmlElement("ChargeTotalExVATAmount", IsNullable = false)]
        public string ChargeTotalExVATAmount { get; set; }

        [XmlElement("Department", IsNullable = false)]
        public CDUniversalDepartment Department { get; set; }

        [XmlElement("Description", IsNullable = false)]
        public string Description { get; set; }

        [XmlElement("GLAccount", IsNullable = false)]
        public CDUniversalGLAccount GLAccount { get; set; }

        /// <summary>
        /// Dates here are strings, so no date parsing or format check happens when reading or
        /// writing.
        /// </summary>
        [XmlElement("GLPostDate", IsNullable = false)]
        public string GLPostDate { get; set; }

        [XmlElement("IsFinalCharge", IsNullable = false)]
        public string IsFinalCharge { get; set; }

        [XmlElement("Job", IsNullable = false)]
        public CDUniversalJob Job { get; set; }

        [XmlElement("LocalAmount", IsNullable = false)]
        public string LocalAmount { get; set; }

        /// <summary>
        /// LocalCurrency and OSCurrency share the CDUniversalCurrency type, while ChargeCurrency
        /// uses its own CDUniversalChargeCurrency type.
        /// </summary>
        [XmlElement("LocalCurrency", IsNullable = false)]
        public CDUniversalCurrency LocalCurrency { get; set; }

        /// <summary>
        /// Unlike GLAccount, this account is held as a plain string rather than as a nested object.
        /// </summary>
        [XmlElement("LocalGLAccount", IsNullable = false)]
        public string LocalGLAccount { get; set; }

        [XmlElement("LocalGSTVATAmount", IsNullable = false)]
        public string LocalGSTVATAmount { get; set; }

        [XmlElement("LocalTotalAmount", IsNullable = false)]
        public string LocalTotalAmount { get; set; }

        [XmlElement("Organization", IsNullable = false)]
        public CDUniversalOrganization Organization { get; set; }

        [XmlElement("OSAmount", IsNullable = false)]
        public string OSAmount { get; set; }

        [XmlElement("OSCurrency", IsNullable = false)]
        public CDUniversalCurrency OSCurrency { get; set; }

        [XmlElement("OSGSTVATAmount", IsNullable = false)]
        public string OSGSTVATAmount { get; set; }

        [XmlElement("OSTotalAmount", IsNullable = false)]
        public string OSTotalAmount { get; set; }

        /// <summary>
        /// IsNullable = true means a null value is written as an empty element carrying
        /// xsi:nil="true" instead of being left out, and such an element reads back as null.
        /// </summary>
        [XmlElement("JobRecognitionDate", IsNullable = true)]
        public string JobRecognitionDate { get; set; }

        [XmlElement("RevenueRecognitionType", IsNullable = false)]
        public string RevenueRecognitionType { get; set; }

        [XmlElement("Sequence", IsNullable = false)]
        public string Sequence { get; set; }

        [XmlElement("TransactionCategory", IsNullable = false)]
        public string TransactionCategory { get; set; }

        [XmlElement("TransactionType", IsNullable = false)]
        public string TransactionType { get; set; }

        [XmlElement("VATTaxID", IsNullable = false)]
        public CDVATTaxID VATTaxID { get; set; }

        [XmlArrayItem("PostingJournalDetail", IsNullable = false)]
        public List<CDUniversalPostingJournalDetail> PostingJournalDetailCollection { get; set; }
    }

    /// <summary>
    /// [Serializable] marks the type for runtime serialization; XmlSerializer does not need it, and
    /// the XML shape comes from the Xml attributes.
    /// </summary>
    [Serializable]
    public class CDUniversalPostingJournalDetail
    {
        [XmlElement("CreditGLAccount", IsNullable = false)]
        public CDUniversalGLAccount CreditGLAccount { get; set; }

        [XmlElement("DebitGLAccount", IsNullable = false)]
        public CDUniversalGLAccount DebitGLAccount { get; set; }

        /// <summary>
        /// PostingAmount and PostingDate are strings, so their text passes through unchanged.
        /// </summary>
        [XmlElement("PostingAmount", IsNullable = false)]
        public string PostingAmount { get; set; }

        [XmlElement("PostingCurrency", IsNullable = false)]
        public CDUniversalCurrency PostingCurrency { get; set; }

        [XmlElement("PostingDate", IsNullable = false)]
        public string PostingDate { get; set; }
    }
}
