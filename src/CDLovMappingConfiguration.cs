/*
 * Serves as the root XML document of the value mapping configuration. Each property is one list,
 * written as an element named after the property, with its items under the element name given
 * beside it. The lists cover general code, tax and account mappings, per-company constant sets for
 * several accounting formats, country and tax-id string lists, default values, application
 * constants and carrier cost rate settings. It derives from DbConfigAbstract, so that base class's
 * members travel with it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss;
using FensaLor.ValsaTra.DbConfig;
using FensaLor.ValsaTra.ThirdPartFormat.Forwarders;
using FensaLor.ValsaTra.ThirdPartFormat.Costs;
using FensaLor.ValsaTra.Configuration;
using FensaLor.ValsaTra.ThirdPartFormat.Sage100;
using FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage300;
using FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage1000;

namespace FensaLor.ValsaTra
{
	/// <summary>
	/// The root element name is fixed here, so renaming the class does not break reading existing
	/// XML files.
	/// </summary>
	[System.Serializable]
	[XmlRoot(ElementName = "LovMappingConfiguration", IsNullable = false)]
	public class CDLovMappingConfiguration : DbConfigAbstract
	{
		/// <summary>
		/// LovMappingSet
		/// </summary>
		[XmlArrayItem(ElementName = "LovMapping")]
		public List<CDLovMapping> LovMappingSet{get;set;}

		/// <summary>
		/// LovMappingTaxSet
		/// </summary>
		[XmlArrayItem(ElementName = "LovMappingTax")]
		public List<CDLovMappingTax> LovMappingTaxSet { get; set; }

		/// <summary>
		/// LovMappingGeneralAnalyticAccountSet
		/// </summary>
		[XmlArrayItem(ElementName = "LovMappingGeneralAnalyticAccount")]
		public List<CDLovMappingGeneralAnalyticAccount> LovMappingGeneralAnalyticAccountSet { get; set; }
		
		/// <summary>
		/// The list element takes the property name, and each item takes the name given here, so
		/// renaming a property changes the XML that files must contain.
		/// </summary>
		[XmlArrayItem(ElementName = "LovMappingZalsavanGlAccount")]
		public List<CDZalsavanLovMappingGeneralAnalyticAccountItem> LovMappingZalsavanGlAccountSet { get; set; }

		[XmlArrayItem(ElementName = "LovMappingMelriniaGlAccount")]
		public List<PnLLovMappingSpecificAnalyticAccountItem> LovMappingMelriniaGlAccountSet { get; set; }
		
		/// <summary>
		/// The item element name differs from both the property and the item type, so XML files
		/// must use the name written here.
		/// </summary>
		[XmlArrayItem(ElementName = "CompanySageConstantes")]
		public List<Sage100Consts> SageConstsSet { get; set; }
		
		[XmlArrayItem(ElementName = "Sage1000ConstsSet")]
		public List<Sage1000Consts> Sage1000ConstsSet { get; set; }

		/// <summary>
		/// Plain string lists: each string is written as its own item element under the list.
		/// </summary>
		[XmlArrayItem(ElementName = "EuropeanCountrySet")]
		public List<string> EuropeanCountrySet { get; set; }

		[XmlArrayItem(ElementName = "TaxIdApplicationSet")]
		public List<string> TaxIdApplicationSet { get; set; }

		[XmlArrayItem(ElementName = "CargowiseOneDefaultValues")]
		public List<CargowiseOneDefaultValuesConsts> Cw1DefaultValuesSet { get; set; }

		[XmlArrayItem(ElementName = "CompanySage300Constantes")]
		public List<Sage300Consts> Sage300ConstsSet { get; set; }

		[XmlArrayItem(ElementName = "SISAApplicationsConstantes")]
		public List<SISAApplicationsConstantes> SISAApplicationsConstantesSet { get; set; }

		[XmlArrayItem(ElementName = "ExcelCarrierCostRateConfiguration")]
		public List<ExcelCarrierCostRateConfiguration> ExcelCarrierCostRateConfigurationSet { get; set; }
	}
}
