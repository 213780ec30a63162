namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    using System.Xml.Serialization;
    /// <summary>
    /// Entity configuration
    /// </summary>
    public class CostRateEntityConfiguration
    {
        /// <summary>
        /// Rank in file columns
        /// </summary>
        [XmlAttribute]
        public int Rank { get; set; }

        /// <summary>
        /// Equivalent to EDI generic header
        /// </summary>
        [XmlAttribute]
        public string GenericHeader { get; set; }

        /// <summary>
        /// Header description override 
        /// </summary>
        [XmlAttribute]
        public string HeaderDescriptionOverride { get; set; }

        /// <summary>
        /// Entity type
        /// </summary>
        [XmlAttribute]
        public string EntityType { get; set; }

        /// <summary>
        /// constant default value
        /// </summary>
        [XmlAttribute]
        public string DefaultValue { get; set; }
    }
}
