/*
 * XML-bound configuration for one carrier entry: transport mode, supplier and contract attributes,
 * an expected rate line count, entry-level column configurations and line configurations.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using FensaLor.ValsaTra.Cargowise.Structs;

    public class ExcelCarrierCostRateEntryConfiguration
    {

        /// <summary>
        /// The enum is written by member name as an attribute.
        /// </summary>
        [XmlAttribute]
        public CDCwTransportModeEnum TransportMode { get; set; }

        /// <summary>
        /// Each item is a CostRateEntryEntityConfiguration, so it carries Rank, header override and
        /// default value like any column configuration.
        /// </summary>
        [XmlArrayItem("CostRateEntryEntityConfiguration")]
        public List<CostRateEntryEntityConfiguration> CostRateEntryEntityConfigurationSet { get; set; }

        /// <summary>
        /// When the attribute is absent this stays 0.
        /// </summary>
        [XmlAttribute]
        public int NbRateLine { get; set; }


        [XmlArrayItem("CostRateLineEntityConfiguration")]
        public List<CostRateLineEntityConfiguration> CostRateLineEntityConfigurationSet { get; set; }

        [XmlAttribute]
        public string FileVersion { get; set; }

        [XmlAttribute]
        public string ContractNumber { get; set; }

        [XmlAttribute]
        public string SupplierCode { get; set; }

        [XmlAttribute]
        public string SupplierName { get; set; }
    }

}
