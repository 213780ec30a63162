/*
 * Top-level XML configuration holding a list of per-carrier entry configurations.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Main configuration
    /// </summary>
    public class ExcelCarrierCostRateConfiguration
    {
        /// <summary>
        /// Each item is written as an ExcelCarrierCostRateEntryConfiguration element inside the
        /// wrapper.
        /// </summary>
        [XmlArrayItem("ExcelCarrierCostRateEntryConfiguration")]
        public List<ExcelCarrierCostRateEntryConfiguration> ExcelCarrierCostRateEntryConfigurationSet { get; set; }
    }
}
