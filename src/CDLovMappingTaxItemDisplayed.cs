/*
 * Display form of a tax mapping item. It gives properties the DisplayName labels read by
 * System.ComponentModel-based UI and hides SystemOwner with Browsable(false). It also adds
 * CargowiseCodeSetString as a single attribute.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra
{
    [Serializable]

    public class CDLovMappingTaxItemDisplayed : CDLovMappingTaxItem
    {
        #region Properties

        /// <summary>
        /// The label marks the codes as separated by semicolons. This string and the inherited
        /// CargowiseCodeSet list are separate properties, and this class does not convert between
        /// them.
        /// </summary>
        [XmlAttribute("CargowiseCodeSetString")]
        [DisplayName("CW1 Codes (;)")]
        public String CargowiseCodeSetString { get; set; }
        [XmlAttribute("ExternalCode")]
        [DisplayName("SAGE")]
        public override String ExternalCode { get; set; }
        /// <summary>
        /// Declared without override or new, this property hides the base AnalyticAccount; the same
        /// holds for GenerateStatementForSage and LedgerCode below. Code typed as
        /// CDLovMappingTaxItem reads the base property, not this one.
        /// </summary>
        [XmlAttribute("AnalyticAccount")]
        [DisplayName("Analytic Account")]
        public String AnalyticAccount { get; set; }
        [XmlAttribute("GenerateStatementForSage")]
        [DisplayName("Generate Statement In Sage")]
        public Boolean GenerateStatementForSage { get; set; }
        [XmlAttribute("LedgerCode")]
        [DisplayName("AR/AP Mode")]
        public String LedgerCode { get; set; }
        [XmlAttribute("ExternalDescription")]
        [DisplayName("Description")]
        public override String ExternalDescription{ get; set; }
        [XmlAttribute("SystemOwner")]
        [Browsable(false)]
        public override String SystemOwner { get; set; }
        [XmlAttribute("CompanyCode")]
        [DisplayName("CompanyCode")]
        public override String CompanyCode { get; set; }
        /// <summary>
        /// Of the four virtual members, only IsCustomDsb is overridden here. SensCode, PnLStatement
        /// and RateApplicable are inherited without display labels.
        /// </summary>
        [XmlAttribute("IsCustomDsb")]
        [DisplayName("IsCustomDsb")]
        public override Boolean IsCustomDsb { get; set; }

        #endregion
    }
}
