/*
 * XML-bound settings for cost rate lines: an expected line item count, the line's column
 * configurations and its nested line-item configurations.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Line cost configuration
    /// </summary>
    public class CostRateLineEntityConfiguration
    {
        /// <summary>
        /// Mandatory
        /// </summary>
        [XmlAttribute]
        public int NbLineItem { get; set; }

        [XmlArrayItem("CostRateEntityConfiguration")]
        public List<CostRateEntityConfiguration> CostRateEntityConfigurationSet { get; set; }

        /// <summary>
        /// Each item carries its own column list, giving a second level of column configurations
        /// under the line.
        /// </summary>
        [XmlArrayItem("CostRateLineItemEntityConfiguration")]
        public List<CostRateLineItemEntityConfiguration> CostRateLineItemEntityConfigurationSet { get; set; }
    }
}
