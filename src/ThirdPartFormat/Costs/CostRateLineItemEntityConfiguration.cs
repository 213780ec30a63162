/*
 * XML-bound settings for one line item, made of a single list of column configurations.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{

    using System.Collections.Generic;
    using System.Xml.Serialization;
    /// <summary>
    /// Line item 
    /// </summary>
    public class CostRateLineItemEntityConfiguration
    {
        /// <summary>
        /// The items are written as CostRateEntityConfiguration elements inside a wrapper element.
        /// </summary>
        [XmlArrayItem("CostRateEntityConfiguration")]
        public List<CostRateEntityConfiguration> CostRateEntityConfigurationSet { get; set; }
    }

}
