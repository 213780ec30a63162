/*
 * Tax mapping item that overrides the four base strings with XML attributes. It adds
 * AnalyticAccount, LedgerCode, SensCode and RateApplicable along with several boolean flags, all
 * written as attributes.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra
{
	[Serializable]

    public class CDLovMappingTaxItem : CDLovMappingItemBase
    {
        #region Properties

        [XmlAttribute("ExternalCode")]
        public override String ExternalCode{ get; set; }
        /// <summary>
        /// AnalyticAccount, GenerateStatementForSage and LedgerCode are not virtual, so
        /// CDLovMappingTaxItemDisplayed can only hide them with same-named properties, not override
        /// them.
        /// </summary>
        [XmlAttribute("AnalyticAccount")]
        public String AnalyticAccount { get; set; }
        [XmlAttribute("GenerateStatementForSage")]
        public Boolean GenerateStatementForSage { get; set; }
        [XmlAttribute("LedgerCode")]
        public String LedgerCode { get; set; }
        [XmlAttribute("ExternalDescription")]
        public override String ExternalDescription { get; set; }
        [XmlAttribute("SystemOwner")]
        public override String SystemOwner { get; set; }
        [XmlAttribute("CompanyCode")]
        public override String CompanyCode { get; set; }
        /// <summary>
        /// IsCustomDsb, SensCode, PnLStatement and RateApplicable are virtual, so a derived class
        /// can replace them with overrides.
        /// </summary>
        [XmlAttribute("IsCustomDsb")]
        public virtual Boolean IsCustomDsb { get; set; }
        [XmlAttribute("SensCode")]
        public virtual String SensCode { get; set; }
        [XmlAttribute("PnLStatement")]
        public virtual Boolean PnLStatement { get; set; }
        /// <summary>
        /// A decimal rate with no range check here.
        /// </summary>
        [XmlAttribute("RateApplicable")]
        public virtual Decimal RateApplicable { get; set; }

        #endregion
    }
}
