namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    using System.Xml.Serialization;

    /// <summary>
    /// Entry cost configuration
    /// </summary>
    public class CostRateEntryEntityConfiguration : CostRateEntityConfiguration
    {
    }
}
