using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FensaLor.ValsaTra.Cargowise.GeneratedClass;

namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    /// <summary>
    /// Extension methods that read the items of one spreadsheet cost-rate line from a data row and
    /// map them to native rate-line items for import.
    /// </summary>
    public static class ExcelCostRateLineItemExtension
    {
        /// <summary>
        /// Builds one item per configured item slot of the line, up to NbLineItem; slots whose
        /// cells are all empty are skipped. Item column headers carry the 1-based number of their
        /// line, e.g. Value1 for the items of line slot 0. The receiver's contents are never read.
        /// </summary>
        public static IEnumerable<ExcelCostRateLineItem> FillExcelCostRateLineItem(this IEnumerable<ExcelCostRateLineItem> excelCostRateLineItemSet, CostRateLineEntityConfiguration lineEntityConfiguration, DataRow dataRow, int lineIndex)
        {
            List<ExcelCostRateLineItem> excelCostRateLineItemList = new List<ExcelCostRateLineItem>();

            for (int j = 0; j < lineEntityConfiguration.NbLineItem; j++)
            {
                // Indexes the item configuration list directly, so it must hold at least
                // NbLineItem entries or this throws.
                List<CostRateEntityConfiguration> itemEntityConfigurationSet = lineEntityConfiguration.CostRateLineItemEntityConfigurationSet[j].CostRateEntityConfigurationSet;
                Func<GenericCostRateLineItemEntity, CostRateEntityConfiguration> config = entity =>
                    itemEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == entity.ToString() + (lineIndex + 1));

                if (itemEntityConfigurationSet.All(c => c.IsNull(dataRow))) continue;

                excelCostRateLineItemList.Add(new ExcelCostRateLineItem
                {
                    Break = config(GenericCostRateLineItemEntity.Break).GetValueField<double?>(dataRow),
                    BreakMinimum = config(GenericCostRateLineItemEntity.BreakMinimum).GetValueField<double?>(dataRow),
                    BreakWeightVolume = config(GenericCostRateLineItemEntity.BreakWeightVolume).GetValueField<string>(dataRow),
                    CallForPricing = config(GenericCostRateLineItemEntity.CallForPricing).GetValueField<string>(dataRow),
                    DomesticZone = config(GenericCostRateLineItemEntity.DomesticZone).GetValueField<string>(dataRow),
                    FlatAmount = config(GenericCostRateLineItemEntity.FlatAmount).GetValueField<string>(dataRow),
                    // Without a LineOrder column the item takes its 0-based slot index, as lines do.
                    LineOrder = config(GenericCostRateLineItemEntity.LineOrder).GetValueField<string>(dataRow) ?? j.ToString(),
                    PercentOf = config(GenericCostRateLineItemEntity.PercentOf).GetValueField<string>(dataRow),
                    Text = config(GenericCostRateLineItemEntity.Text).GetValueField<string>(dataRow),
                    Type = config(GenericCostRateLineItemEntity.Type).GetValueField<string>(dataRow),
                    UnitMultiple = config(GenericCostRateLineItemEntity.UnitMultiple).GetValueField<string>(dataRow),
                    Value = config(GenericCostRateLineItemEntity.Value).GetValueField<double?>(dataRow)
                });
            }

            return excelCostRateLineItemList;
        }

        /// <summary>
        /// Maps each item to a native rate-line item marked MERGE. The query is lazy and runs again
        /// on each enumeration.
        /// </summary>
        public static IEnumerable<NativeRateRateEntryRateLinesRateLineItems> ToNativeRateRateEntryRateLinesRateLineItems(this IEnumerable<ExcelCostRateLineItem> excelCostRateLineItemSet, string companyCode)
        {
            return excelCostRateLineItemSet.Where(item => item != null)
                .Select(item => new NativeRateRateEntryRateLinesRateLineItems
                {
                    Action = FensaLor.ValsaTra.Cargowise.GeneratedClass.Action.MERGE,
                    ActionSpecified = true,
                    Break = Convert.ToDecimal(item.Break),
                    BreakSpecified = item.Break != null,
                    BreakMinimum = Convert.ToDecimal(item.BreakMinimum),
                    BreakMinimumSpecified = item.BreakMinimum != null,
                    BreakWeightVolume = item.BreakWeightVolume,
                    CallForPricing = item.CallForPricing,
                    DomesticZone = item.DomesticZone,
                    FlatAmount = item.FlatAmount,
                    LineOrder = !string.IsNullOrEmpty(item.LineOrder) ? Convert.ToInt16(item.LineOrder) : Convert.ToInt16(0),
                    LineOrderSpecified = !string.IsNullOrEmpty(item.LineOrder),
                    PercentOf = item.PercentOf,
                    Text = item.Text,
                    Type = item.Type,
                    UnitMultiple = item.UnitMultiple,
                    Value = Convert.ToDecimal(item.Value),
                    ValueSpecified = item.Value != null
                });
        }
    }
}
