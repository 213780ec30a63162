/*
 * One named mapping list in XML: the name is an attribute, and each entry is a LovMappingItem
 * element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra
{
	public class CDLovMapping
	{
		[XmlAttribute(AttributeName="Name")]
		public string LovMappingName {get;set;}

		[XmlArrayItem(ElementName = "LovMappingItem")]
		public List<CDLovMappingItem> LovMappingItemSet {get;set;}
	}
}
