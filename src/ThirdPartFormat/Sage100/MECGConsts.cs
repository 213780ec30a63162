/*
 * Groups fixed codes whose names match fields of MECGFormat: the file type tag, buy and sell
 * journal codes, debit and credit sens codes, and defaults for pointage, reminder, statement type,
 * revision type, norm, origin, penalties type and payment status. Each property maps to an XML
 * attribute of the same name through XmlSerializer, so one XML element carries the whole set. An
 * attribute missing from the XML leaves its property null.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.ThirdPartFormat.Sage100
{
    [Serializable]
    public class MECGConsts
    {
        [XmlAttribute(AttributeName = "FileTypeTag")]
        public String FileTypeTag { get; set; }

        [XmlAttribute(AttributeName = "BuyJournalCode")]
        public String BuyJournalCode { get; set; }

        [XmlAttribute(AttributeName = "SellJournalCode")]
        public String SellJournalCode { get; set; }

        /// <summary>
        /// DebitSensCode and CreditSensCode are two separate strings, so each direction has its own
        /// configured text.
        /// </summary>
        [XmlAttribute(AttributeName = "DebitSensCode")]
        public String DebitSensCode { get; set; }

        [XmlAttribute(AttributeName = "CreditSensCode")]
        public String CreditSensCode { get; set; }

        /// <summary>
        /// The Default codes are strings even where they may look numeric, so the XML text is never
        /// parsed into numbers.
        /// </summary>
        [XmlAttribute(AttributeName = "DefaultPointageNumber")]
        public String DefaultPointageNumber { get; set; }

        [XmlAttribute(AttributeName = "DefaultReminderCode")]
        public String DefaultReminderCode { get; set; }

        [XmlAttribute(AttributeName = "DefaultStatementTypeCode")]
        public String DefaultStatementTypeCode { get; set; }

        [XmlAttribute(AttributeName = "DefaultRevisionTypeCode")]
        public String DefaultRevisionTypeCode { get; set; }

        [XmlAttribute(AttributeName = "DefaultNormCode")]
        public String DefaultNormCode { get; set; }

        [XmlAttribute(AttributeName = "DefaultOriginCode")]
        public String DefaultOriginCode { get; set; }

        [XmlAttribute(AttributeName = "DefaultPenaltiesTypeCode")]
        public String DefaultPenaltiesTypeCode { get; set; }

        [XmlAttribute(AttributeName = "DefaultPaymentStatusCode")]
        public String DefaultPaymentStatusCode { get; set; }
    }
}
