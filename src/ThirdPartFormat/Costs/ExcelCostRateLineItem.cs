/*
 * Holds the values of one item under a cost rate line; every property has an internal setter, and
 * the nullable numbers keep an unset value distinct from zero.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    public class ExcelCostRateLineItem
    {
        public decimal? AgentDeclaredRate { get; internal set; }

        public double? Break { get; internal set; }

        public double? BreakMinimum { get; internal set; }

        public string BreakWeightVolume { get; internal set; }

        public string CallForPricing { get; internal set; }

        public string DomesticZone { get; internal set; }

        public string FlatAmount { get; internal set; }

        /// <summary>
        /// Stored as text, as LineOrder is on ExcelCostRateLine.
        /// </summary>
        public string LineOrder { get; internal set; }

        public string PercentOf { get; internal set; }

        public string Text { get; internal set; }

        public string Type { get; internal set; }

        public string UnitMultiple { get; internal set; }

        public double? Value { get; internal set; }
    }
}
