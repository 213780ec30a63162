using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage1000
{
    /// <summary>
    /// Class representing the configuration elements for a particular instance of Sage1000
    /// </summary>
    public class Sage1000Consts
    {
        /// <summary>
        /// Only PK is persisted. Every other property is NotMapped and comes only from the XML
        /// configuration.
        /// </summary>
        [Key]
        public Guid PK { get; set; }

        /// <summary>
        /// Code entreprise dans LogiPlus dont on va exporter les données
        /// </summary>
        [XmlAttribute(AttributeName = "CompanyCode")]
        [NotMapped]
        public string CompanyCode { get; set; }

        /// <summary>
        /// Information culturelle définissant le format de certaines information (comme par exemple le format de la date)
        /// </summary>
        [XmlAttribute(AttributeName = "CultureInfoString")]
        [NotMapped]
        public string CultureInfoString { get; set; }

        /// <summary>
        /// SetAnalyticFields builds a CultureInfo from this value. A null or unknown culture name
        /// makes that call throw.
        /// </summary>
        [XmlAttribute(AttributeName = "CwCultureInfoString")]
        [NotMapped]
        public string CwCultureInfoString { get; set; }

        /// <summary>
        /// Data Company Code from SAGE1000
        /// </summary>
        [XmlAttribute(AttributeName = "Sage1000CompanyCode")]
        [NotMapped]
        public string Sage1000CompanyCode { get; set; }

        /// <summary>
        /// Code type du journal comptable utilisé pour l''export Sage1000 en mode achat
        /// </summary>
        [XmlAttribute(AttributeName = "CodeJournalComptableAchat")]
        [NotMapped]
        public string CodeJournalComptableAchat { get; set; }

        /// <summary>
        /// Code type du journal comptable utilisé pour l''export Sage1000 en mode vente
        /// </summary>
        [XmlAttribute(AttributeName = "CodeJournalComptableVente")]
        [NotMapped]
        public string CodeJournalComptableVente { get; set; }

        /// <summary>
        /// Sens des écritures updatant un client/vendeur
        /// </summary>
        [XmlAttribute(AttributeName = "CreditorSens")]
        [NotMapped]
        public string CreditorSens { get; set; }

        /// <summary>
        /// Sens des écritures updatant un client/vendeur
        /// </summary>
        [XmlAttribute(AttributeName = "DebtorSens")]
        [NotMapped]
        public string DebtorSens { get; set; }

        /// <summary>
        /// Type de pièce utilisé dans le cas d'un avoir d'achat
        /// </summary>
        [XmlAttribute(AttributeName = "BuyCreditNoteTypePiece")]
        [NotMapped]
        public string BuyCreditNoteTypePiece { get; set; }

        /// <summary>
        /// Type de pièce utilisé dans le cas d'une facture d'achat
        /// </summary>
        [XmlAttribute(AttributeName = "BuyInvoiceTypePiece")]
        [NotMapped]
        public string BuyInvoiceTypePiece { get; set; }

        /// <summary>
        /// Type de pièce utilisé dans le cas d'un avoir de douane
        /// </summary>
        [XmlAttribute(AttributeName = "CustomCreditNoteTypePiece")]
        [NotMapped]
        public string CustomCreditNoteTypePiece { get; set; }

        /// <summary>
        /// Type de pièce utilisé dans le cas d'une facture de douane
        /// </summary>
        [XmlAttribute(AttributeName = "CustomInvoiceTypePiece")]
        [NotMapped]
        public string CustomInvoiceTypePiece { get; set; }

        /// <summary>
        /// Type de pièce utilisé dans le cas d'un avoir de vente
        /// </summary>
        [XmlAttribute(AttributeName = "SellCreditNoteTypePiece")]
        [NotMapped]
        public string SellCreditNoteTypePiece { get; set; }

        /// <summary>
        /// Type de pièce utilisé dans le cas d'une facture d'export de revue analytique
        /// </summary>
        [XmlAttribute(AttributeName = "JobRevenueJournalTypePiece")]
        [NotMapped]
        public string JobRevenueJournalTypePiece { get; set; }

        /// <summary>
        /// Type de pièce utilisé dans le cas d'une facture de vente
        /// </summary>
        [XmlAttribute(AttributeName = "SellInvoiceTypePiece")]
        [NotMapped]
        public string SellInvoiceTypePiece { get; set; }

        /// <summary>
        /// Mode de paiement par défaut lorsque le tiers n'en a pas configuréFormat : Code du mode de payment/Code de la condition de paiement
        /// </summary>
        [XmlAttribute(AttributeName = "DefaultPaymentMethod")]
        [NotMapped]
        public string DefaultPaymentMethod { get; set; }

        /// <summary>
        /// Mode de paiement par défaut lorsque le tiers n'en a pas configuréFormat : Code du mode de payment/Code de la condition de paiement
        /// </summary>
        [XmlAttribute(AttributeName = "DefaultPaymentMethodUE")]
        [NotMapped]
        public string DefaultPaymentMethodUE { get; set; }

        /// <summary>
        /// Condition de paiement par défaut (chaine vide si pas de condition à appliquer par défaut)
        /// </summary>
        [XmlAttribute(AttributeName = "DefaultPaymentCondition")]
        [NotMapped]
        public string DefaultPaymentCondition { get; set; }

        /// <summary>
        /// Format de la date dans l'export FULL
        /// </summary>
        [XmlAttribute(AttributeName = "DefaultDateFormat")]
        [NotMapped]
        public string DefaultDateFormat { get; set; }

        /// <summary>
        /// Type de comptes pour les comptes analytiques (généralement "T")
        /// </summary>
        [XmlAttribute(AttributeName = "AnalyticAccountType")]
        [NotMapped]
        public string AnalyticAccountType { get; set; }

        /// <summary>
        /// Type de comptes pour les comptes de bilan (généralement "X")
        /// </summary>
        [XmlAttribute(AttributeName = "BalanceAccountType")]
        [NotMapped]
        public string BalanceAccountType { get; set; }

        /// <summary>
        /// Type de comptes pour les comptes de douane (généralement "U")
        /// </summary>
        [XmlAttribute(AttributeName = "CustomsAccountType")]
        [NotMapped]
        public string CustomsAccountType { get; set; }

        /// <summary>
        /// Type de comptes pour les comptes de TVA (généralement "W")
        /// </summary>
        [XmlAttribute(AttributeName = "TaxAccountType")]
        [NotMapped]
        public string TaxAccountType { get; set; }

        /// <summary>
        /// Type de comptes pour les comptes de P&L (généralement "C")
        /// </summary>
        [XmlAttribute(AttributeName = "PnlAccountType")]
        [NotMapped]
        public string PnlAccountType { get; set; }

        /// <summary>
        /// Chaîne de caractère définissant l'axe analytique format(Axe:code:{radical|default})
        /// </summary>
        [XmlAttribute(AttributeName = "AxeAnalytiqueZalsavanString")]
        [NotMapped]
        public string AxeAnalytiqueString { get; set; }

        /// <summary>
        /// Valeur du code tiers par défaut lorsqu'il n'y a pas de correspondance (copie du LogipusPlaceOfTaking ou LogipusPlaceOfDischarge suivant le sens de la facture)
        /// </summary>
        [XmlAttribute(AttributeName = "DefaultCodeTiersValue")]
        [NotMapped]
        public string DefaultCodeTiersValue { get; set; }

        /// <summary>
        /// Valeur du compte par défaut lorsqu'il n'y a pas de correspondance (copie du LogipusPlaceOfTaking ou LogipusPlaceOfDischarge suivant le sens de la facture)
        /// </summary>
        [XmlAttribute(AttributeName = "DefaultAccountNotMappedValue")]
        [NotMapped]
        public string DefaultAccountNotMappedValue { get; set; }
    }
}
