/*
 * One mapping entry, stored as XML attributes: two codes, a description, a system owner and a
 * company code. DisplayName sets the column titles that property grids show, and Browsable(false)
 * hides the owner from them.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra
{
	[System.Serializable]
	public class CDLovMappingItem : CDLovMappingItemBase
	{
		[XmlAttribute(AttributeName="CargowiseCode")]
		[DisplayName("CARGOWISE ONE")]
		public virtual string CargowiseCode { get; set; }

		[XmlAttribute(AttributeName="ExternalCode")]
		[DisplayName("SAGE")]
		public override string ExternalCode { get; set; }

		[XmlAttribute(AttributeName="ExternalDescription")]
		[DisplayName("Description")]
		public override string ExternalDescription { get; set; }

		[XmlAttribute(AttributeName="SystemOwner")]
		[Browsable(false)]
		public override string SystemOwner { get; set; }

		[XmlAttribute(AttributeName="CompanyCode")]
		[DisplayName("CompanyCode")]
		public override string CompanyCode { get; set; }
	}
}
