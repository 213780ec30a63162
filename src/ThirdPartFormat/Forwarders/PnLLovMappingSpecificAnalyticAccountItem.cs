/*
 * Defines an XML-serializable mapping item for P&L analytic accounts. It adds taxable and
 * default-error flags, a geographical zone, a branch code, tax IDs, and debtor and creditor groups
 * to the base item. It also re-declares the client (sales) and supplier (purchases) account and
 * description overrides with their own attribute and display names.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Forwarders
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    public class PnLLovMappingSpecificAnalyticAccountItem: CDLovMappingGeneralAnalyticAccountItem
    {
        [XmlAttribute(AttributeName = "IsTaxable")]
        [DisplayName("Taxable")]
        public bool IsTaxable { get; set; }

        /// <summary>
        /// Only the flag is stored; nothing in this class limits how many items carry it.
        /// </summary>
        [XmlAttribute(AttributeName = "IsDefaultErrorAccount")]
        [DisplayName("Error Account")]
        public bool IsDefaultErrorAccount { get; set; }

        [XmlAttribute(AttributeName = "GeographicalZoneCode")]
        [DisplayName("GeographicalZoneCode")]
        public string GeographicalZoneCode { get; set; }

        [XmlAttribute(AttributeName = "BranchCode")]
        [DisplayName("BranchCode")]
        public string BranchCode { get; set; }

        /// <summary>
        /// TaxIdSetString is the serialized form under the attribute TaxIDs, and TaxIdSet below is
        /// XmlIgnore. This class does not keep the two in step, so setting one leaves the other as
        /// it was.
        /// </summary>
        [XmlAttribute(AttributeName = "TaxIDs")]
        [DisplayName("Tax IDs")]
        public string TaxIdSetString { get; set; }

        [XmlIgnore]
        public List<string> TaxIdSet { get; set; }


        #region Sales
        [XmlAttribute(AttributeName = "DebtorGroup")]
        [DisplayName("DebtorGroup")]
        public string DebtorGroup { get; set; }

		[XmlAttribute(AttributeName = "ClientGeneralAnalyticAccount")]
		[DisplayName("Client General Analytic Account")]
		public override string ClientGeneralAnalyticAccount { get; set; }

		[XmlAttribute(AttributeName = "ExternalClientDescription")]
		[DisplayName("Client Description")]
		public override string ExternalClientDescription { get; set; }
		#endregion

		#region Purchases
		[XmlAttribute(AttributeName = "CreditorGroup")]
        [DisplayName("CreditorGroup")]
        public string CreditorGroup { get; set; }

		[XmlAttribute(AttributeName = "SupplierGeneralAnalyticAccount")]
		[DisplayName("Supplier General Analytic Account")]
		public override string SupplierGeneralAnalyticAccount { get; set; }

		[XmlAttribute(AttributeName = "ExternalSupplierDescription")]
		[DisplayName("Supplier Description")]
		public override string ExternalSupplierDescription { get; set; }
		#endregion
	}
}
