/*
 * Holds one cost rate line read from a spreadsheet row: FillExcelCostRateLine sets its values and
 * item set, and ToNativeRateRateEntryRateLineCollection reads them to build the native line.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    public class ExcelCostRateLine
    {
        /// <summary>
        /// Unlike the other properties this one has a public setter; it is null until the fill step
        /// assigns it, and lines whose set is still null are dropped during conversion.
        /// </summary>
        public IEnumerable<ExcelCostRateLineItem> ExcelCostRateLineItemSet { get; set; }

        public string AccChargeCode { get; internal set; }

        public short ActualPercentage { get; internal set; }

        public short CompanyTariffLevel { get; internal set; }

        public string Condition { get; internal set; }

        /// <summary>
        /// Nullable so that an unconfigured column (null) can be told apart from a configured empty
        /// one (0).
        /// </summary>
        public double? ConversionFactor { get; internal set; }

        public string Currency { get; internal set; }

        public string FactorDenominator { get; internal set; }

        public string FactorNumerator { get; internal set; }

        public string FeeChargeLevel { get; internal set; }

        public string FeeChargeType { get; internal set; }

        public bool IsOnPallets { get; internal set; }

        public bool IsWhsJobLevelCharge { get; internal set; }

        public string LineOrder { get; internal set; }

        public string RateCalculator { get; internal set; }

        public string RateDesc { get; internal set; }

        public string RateDescLocal { get; internal set; }

        public string Rounding { get; internal set; }

        public decimal RoudingFactor { get; internal set; }

        public string WeightVolume { get; internal set; }

        public decimal WeightVolumeMultiple { get; internal set; }
    }
}
