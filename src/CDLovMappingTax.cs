/*
 * Tax mapping whose items are serialized as LovMappingTaxItemDisplayed elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra
{
    public class CDLovMappingTax : CDLovMapping
    {
        [XmlArrayItem(ElementName = "LovMappingTaxItemDisplayed")]
        public List<CDLovMappingTaxItemDisplayed> LovMappingTaxItemSet { get; set; }
    }
}
