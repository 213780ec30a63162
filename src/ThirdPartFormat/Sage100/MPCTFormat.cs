using System;

namespace FensaLor.ValsaTra.ThirdPartFormat.Sage100
{
    /// <summary>
    /// LogiPlus Format of MPCT record
    /// </summary>
    public class MPCTFormat
    {
        /// <summary>
        ///Line type code - LE ICI, il n'y a pas de limite de taille pour le champ (mettre la valeur "MPCT" ICI)
        /// </summary>
        public string FileTypeCodeTag { get; set; }

        /// <summary>
        /// Customer or vendor account number (LENGTH : 10) (c.h)
        /// </summary>
        public string ThirdPartNumber { get; set; }

        /// <summary>
        /// Name 1 (Length : 25) (c)
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Type of customer or subscriber(Length : 1) (c) (1 : prospect, 2 : customer; 3 : maintenance,, At most of time, 2 is the value and 4 is for Agent)
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// General Account (Length : 25) (c)
        /// </summary>
        public string GeneralAccount { get; set; }

        /// <summary>
        /// Standing(Length : 25) (c)
        /// </summary>
        public string Quality { get; set; }

        /// <summary>
        /// Classement, c type (2 : Category)
        /// </summary>
        public string Classement { get; set; }

        /// <summary>
        /// Contact(Length : 25) (c)
        /// </summary>
        public string Contact { get; set; }

        /// <summary>
        /// Address 1 (Length : 25) (c)
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Address 2 (Length : 25) (c)
        /// </summary>
        public string AdditionnalAddress { get; set; }

        /// <summary>
        /// Post code(Length : 5) (c)
        /// </summary>
        public string PostCode { get; set; }

        /// <summary>
        /// City(Length : 25) (c)
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Region/State (Length : 5) (c)
        /// </summary>
        public string StateCode { get; set; }

        /// <summary>
        /// Country(Length : 5) (c.h)
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// Rank 1 (Length : 13) (c)
        /// </summary>
        public string ShortCut { get; set; }

        /// <summary>
        /// Currency(Length : 3) (c)
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// APE activity (Length : 4) (c)
        /// </summary>
        public string APE { get; set; }

        /// <summary>
        /// VAT n° (intra-joint undertaking) (Length : 25) (c)
        /// </summary>
        public string VATNumber { get; set; }

        /// <summary>
        /// SIRET n° (Length : 25) (c)
        /// </summary>
        public string SIRETNumber { get; set; }

        /// <summary>
        /// Free-form analysis code STAT1 (Length : 6) (c)
        /// </summary>
        public string StatsValue1 { get; set; }

        /// <summary>
        /// Free-form analysis code STAT2 (Length : 6) (c)
        /// </summary>
        public string StatsValue2 { get; set; }

        /// <summary>
        /// Free-form analysis code STAT3 (Length : 6) (c)
        /// </summary>
        public string StatsValue3 { get; set; }

        /// <summary>
        /// Free-form analysis code STAT4 (Length : 6) (c)
        /// </summary>
        public string StatsValue4 { get; set; }

        /// <summary>
        /// Free-form analysis code STAT5 (Length : 6) (c)
        /// </summary>
        public string StatsValue5 { get; set; }

        /// <summary>
        /// Free-form analysis code STAT6 (Length : 6) (c)
        /// </summary>
        public string StatsValue6 { get; set; }

        /// <summary>
        /// Free-form analysis code STAT7 (Length : 6) (c)
        /// </summary>
        public string StatsValue7 { get; set; }

        /// <summary>
        /// Free-form analysis code STAT8 (Length : 6) (c)
        /// </summary>
        public string StatsValue8 { get; set; }

        /// <summary>
        /// Free-form analysis code STAT9 (Length : 6) (c)
        /// </summary>
        public string StatsValue9 { get; set; }

        /// <summary>
        /// Free-form analysis code STAT10 (Length : 6) (c)
        /// </summary>
        public string StatsValue10 { get; set; }

        /// <summary>
        /// Open comments (Length : 60) (c)
        /// </summary>
        public string Comments { get; set; }

        /// <summary>
        /// Maximum amount of WIPs (Length : 11) (m)
        /// </summary>
        public string WIPsAmount { get; set; }

        /// <summary>
        /// Maximum credit assurance (Length : 11) (m)
        /// </summary>
        public string CreditAssuranceMax { get; set; }

        /// <summary>
        /// Payables account number (Length : 25) (c)
        /// </summary>
        public string ThirdPartPayableAccountNumber { get; set; }

        /// <summary>
        /// RISK code (payment guarantee) (Length : 6) (c)
        /// </summary>
        public string RiskCode { get; set; }

        /// <summary>
        /// Category tariff 3 (Length : 6) (c)
        /// </summary>
        public string TariffCategoryCode { get; set; }

        /// <summary>
        /// Rate 1 (Length : 11) (m)
        /// </summary>
        public string RateAmount1 { get; set; }

        /// <summary>
        /// Rate 2 (Length : 11) (m)
        /// </summary>
        public string RateAmount2 { get; set; }

        /// <summary>
        /// Rate 3 (Length : 11) (m)
        /// </summary>
        public string RateAmount3 { get; set; }

        /// <summary>
        /// Rate 4 (Length : 11) (m)
        /// </summary>
        public string RateAmount4 { get; set; }

        /// <summary>
        /// Accounting category (Length : 6) (c)
        /// </summary>
        public string AccountingCategoryCode { get; set; }

        /// <summary>
        /// Periodicity  (Length : 1) (1 :__, 2 : __?, 3 : __, 4 : __? (only for debtors), 5 : _ ?)
        /// </summary>
        public string PeriodicityCode { get; set; }

        /// <summary>
        /// Number of invoices or credit notes (Length : 2) (n)
        /// </summary>
        public string NbInvoices { get; set; }

        /// <summary>
        /// Invoice per bill of lading(Length : 1) (1 : yes, 2 : no)
        /// </summary>
        public string OneBLPerInvoiceCode { get; set; }

        /// <summary>
        /// File language (Length : 3) Nothing implies French for the moment
        /// </summary>
        public string LanguageCode { get; set; }

        /// <summary>
        /// TD code(trading declaration) (Length : 3) (1 : no, 2 : commercial statement, 3 : DEB intrastat)
        /// </summary>
        public string Edi1Code { get; set; }

        /// <summary>
        /// CI code (intra-community invoicing)(Length : 3) (1 : no, 2 : yes, 3 : EEC)
        /// </summary>
        public string Edi2Code { get; set; }

        /// <summary>
        /// Exhibition EDI code (Length : 3) (1 : no, 2 : bloomberg, 3 : Tweed, 4 : Edina pour VACRF)
        /// </summary>
        public string Edi3Code { get; set; }

        /// <summary>
        /// Deliver code (Length : 1)(1 : deliver later,  2 : copy, 3 : Original, Nothing implies deferred delivery)
        /// </summary>
        public string ExpeditionCode { get; set; }

        /// <summary>
        /// Delivery condition code (Length : 1) (1 : Ddp,  2 : Ddu, Nothing implies unknown)
        /// </summary>
        public string ConditionCode { get; set; }

        /// <summary>
        /// Number of days between line (0 by default) (Length : 2) 
        /// </summary>
        public string LineGapNumber { get; set; }

        /// <summary>
        /// Type of customer ans also called lettrage option code (Length : 1) (1 : Direct debit HP exploitant,  2 : Direct debit, 3 : Other Discount, 4 : documentary credit, Nothing implies No paying mode)
        /// </summary>
        public string LettrageOptionCode { get; set; }

        /// <summary>
        /// Date final validity code (Length : 1)
        /// </summary>
        public string EndDateValidationCode { get; set; }

        /// <summary>
        /// Standby code (Length : 1) (1 : Active, 2 : letter of guarantee, 3 : Agent HorspaperInvoiceTypeCode : not very sure)
        /// </summary>
        public string StandByCode { get; set; }

        /// <summary>
        /// WIPs control code (Length : 1)(1: not controled, 2: amount controled, 3:Date controled, 4: amount and date controled)
        /// </summary>
        public string WIPsControlCode { get; set; }

        /// <summary>
        /// Account creation/modification date (c)(Length: 8)
        /// </summary>
        public string CreationDate { get; set; }

        /// <summary>
        /// Printing waiting/ recall code (Length: 1) (recall code) (1 : NO,  2 : YES)
        /// </summary>
        public string RecallOutCode { get; set; }

        /// <summary>
        /// Accounting plan code (for creation of accounting of banking third party) (Length: 3) (c)
        /// </summary>
        public string AnalyticPlanCode { get; set; }

        /// <summary>
        /// Section number (for the creation of accounting of banking third party) (Length: 25) (c)
        /// </summary>
        public string AnalyticSectionNumber { get; set; }

        /// <summary>
        /// Phone number (Length: 14) (c)
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Fax number(Length: 14) (c)
        /// </summary>
        public string FaxNumber { get; set; }

        /// <summary>
        /// E-MAIL address (Length: 15) (c)
        /// </summary>
        public string MailAddress { get; set; }

        /// <summary>
        /// Siege/Entity (c)(Length: 6)
        /// </summary>
        public string Site { get; set; }

        /// <summary>
        /// N° COFACE (Length: 10) (c)
        /// </summary>
        public string COFACENumber { get; set; }

        /// <summary>
        /// Surveillance code, diligence recommended (Length: 1) (n)
        /// </summary>
        public string SurveillanceCode { get; set; }

        /// <summary>
        /// Company active date (EN c ET NON PAS EN n) (Length: 8) (c)
        /// </summary>
        public string CompanyCreationDate { get; set; }

        /// <summary>
        /// Legal form
        /// </summary>
        public string LegalForm { get; set; }

        /// <summary>
        /// Number of employee (Length: 7) (n)
        /// </summary>
        public string NbEmployee { get; set; }

        /// <summary>
        /// Turnover (Length: 11) (m)
        /// </summary>
        public string CA { get; set; }

        /// <summary>
        /// Net result (Length: 11) (m)
        /// </summary>
        public string NetResults { get; set; }

        /// <summary>
        /// Payment incidents code (Length: 1)
        /// </summary>
        public string PaymentsIncidentsCode { get; set; }

        /// <summary>
        /// Date of last incident (Length: 6) (n)
        /// </summary>
        public string LastIncidentDate { get; set; }

        /// <summary>
        /// Code privileges on creance (Length: 1)
        /// </summary>
        public string PrivilegesCode { get; set; }

        /// <summary>
        /// Payment regularity code (Length: 6) (n)
        /// </summary>
        public string PaymentRegularityCode { get; set; }

        /// <summary>
        /// Solvency quotation (Length: 3)
        /// </summary>
        public string SolvencyQuotation { get; set; }

        /// <summary>
        /// Last update date (Length: 8) (c)
        /// </summary>
        public string LastUpdateDate { get; set; }

        /// <summary>
        /// Last update object (Length: 1) (n)
        /// </summary>
        public string LastUpdateObject { get; set; }

        /// <summary>
        /// Bilan closing date (Length: 8) (c)
        /// </summary>
        public string BilanClosingDate { get; set; }

        /// <summary>
        /// Bilan month number (Length: 2) (n)
        /// </summary>
        public string BilanNbMonth { get; set; }

        /// <summary>
        /// IFRS plan number (Length: 25) (c)
        /// </summary>
        public string IFRSPlanNumber { get; set; }

        /// <summary>
        /// IFRS plan section (Length: 25) (C)
        /// </summary>
        public string IFRSPlanSection { get; set; }

        /// <summary>
        /// Delivery priority (Length: 2) (n)
        /// </summary>
        public string DeliveryPriority { get; set; }

        /// <summary>
        /// Partial delivery code (Length: 1) (n)(  1 : yes;  2 : no)
        /// </summary>
        public string PartialDeliveryCode { get; set; }

        /// <summary>
        /// Payment method title (Length: 3) (c)
        /// </summary>
        public string PaymentModelTitle { get; set; }

        /// <summary>
        /// (Length: 1)(1 : yes;  2 : no)
        /// </summary>
        public string NoDelayPenalityCode { get; set; }

        /// <summary>
        /// Bank code (Length: 5)(c)
        /// </summary>
        public string BankCode { get; set; }

        /// <summary>
        /// B1 guichet code (Length: 5) (c)
        /// </summary>
        public string BankGuichetCode { get; set; }

        /// <summary>
        /// Account number (Length: 11) (c)
        /// </summary>
        public string BankAccountNumber { get; set; }

        /// <summary>
        /// Currency account number (Length: 2) (c)
        /// </summary>
        public string BankCurrencyNumber { get; set; }

        /// <summary>
        /// Global account banking number (Length: 25) (c)
        /// </summary>
        public string BankGlobalAccountNumber { get; set; }

        /// <summary>
        /// Bank detail records (MBQT) attached to this third party. Nothing here initialises the
        /// array, so callers must allow for it being null as well as empty.
        /// </summary>
        public MBQTFormat[] MBQTFormatSet { get; set; }

        /// <summary>
        /// Payment term records (MRLT) attached to this third party. Like MBQTFormatSet, it is
        /// never initialised here and may be null.
        /// </summary>
        public MRLTFormat[] MRLTFormatSet { get; set; }
    }
}
