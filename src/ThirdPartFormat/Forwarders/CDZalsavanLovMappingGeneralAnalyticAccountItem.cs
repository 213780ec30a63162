/*
 * Defines an XML-serializable mapping item for Zalsavan analytic accounts. It adds a taxable flag,
 * a geographical zone and a debtor group to the base item, and re-declares the client and supplier
 * account and description overrides with their own XML attribute and display names.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Forwarders
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Zalsavan variant of the analytic account item. It has no branch, error-account, tax-ID or
    /// creditor fields.
    /// </summary>
    public class CDZalsavanLovMappingGeneralAnalyticAccountItem : CDLovMappingGeneralAnalyticAccountItem
    {

        [XmlAttribute(AttributeName = "IsTaxable")]
        [DisplayName("Taxable")]
        public bool IsTaxable { get; set; }

        [XmlAttribute(AttributeName = "GeographicalZoneCode")]
        [DisplayName("GeographicalZoneCode")]
        public string GeographicalZoneCode { get; set; }

        /// <summary>
        /// Browsable(false) hides DebtorGroup from property grids only; XmlSerializer still writes
        /// and reads it as an attribute.
        /// </summary>
        [Browsable(false)]
        [XmlAttribute(AttributeName = "DebtorGroup")]
        [DisplayName("DebtorGroup")]
        public string DebtorGroup { get; set; }

		/// <summary>
		/// Each override is an auto-property with its own storage, and virtual dispatch sends reads
		/// and writes made through a base-type reference here as well.
		/// </summary>
		[XmlAttribute(AttributeName = "ClientGeneralAnalyticAccount")]
		[DisplayName("Client General Analytic Account")]
		public override string ClientGeneralAnalyticAccount { get; set; }

		[XmlAttribute(AttributeName = "ExternalClientDescription")]
		[DisplayName("Client Description")]
		public override string ExternalClientDescription { get; set; }

		[XmlAttribute(AttributeName = "SupplierGeneralAnalyticAccount")]
		[DisplayName("Supplier General Analytic Account")]
		public override string SupplierGeneralAnalyticAccount { get; set; }

		[XmlAttribute(AttributeName = "ExternalSupplierDescription")]
		[DisplayName("Supplier Description")]
		public override string ExternalSupplierDescription { get; set; }
	}
}
