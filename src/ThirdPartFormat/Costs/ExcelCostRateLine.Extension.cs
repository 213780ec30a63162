/*
 * Turns one spreadsheet row into cost rate lines and then into the generated native rate-line
 * objects. FillExcelCostRateLine walks the configured rate-line slots. For each field it finds the
 * column configuration by a header made of the field name plus the 1-based slot number, reads the
 * value from the DataRow, and hands the slot's item columns to FillExcelCostRateLineItem.
 * ToNativeRateRateEntryRateLineCollection then maps each filled line to a MERGE rate line, falling
 * back to the company currency and company code. It derives the Specified flags from which values
 * were left at their defaults.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FensaLor.ValsaTra.Cargowise.GeneratedClass;
using FensaLor.ValsaTra.ThirdPartFormat.Costs;

namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    /// <summary>
    /// Extension methods that carry ExcelCostRateLine data from a DataRow into the native
    /// rate-entry model; they are chained, fill first and convert second.
    /// </summary>
    public static class ExcelCostRateLineExtension
    {
        /// <summary>
        /// Builds a new list from dataRow and the entry configuration, with one fresh line per slot
        /// whose charge-code cell holds a value, in slot order.
        /// </summary>
        public static IEnumerable<ExcelCostRateLine> FillExcelCostRateLine(this IEnumerable<ExcelCostRateLine> excelCostRateLineSet, ExcelCarrierCostRateEntryConfiguration entryConfiguration, DataRow dataRow)
        {
            List<ExcelCostRateLine> excelCostRateLineList = new List<ExcelCostRateLine>();

            // Slots run from 0 to NbRateLine - 1, so a NbRateLine of 0 or less gives an empty
            // list.
            for (int i = 0; i < entryConfiguration.NbRateLine; i++)
            {
                ExcelCostRateLine excelCostRateLine = new ExcelCostRateLine();

                // The slot index also selects the line configuration, so
                // CostRateLineEntityConfigurationSet needs an entry for every slot below
                // NbRateLine.
                CostRateLineEntityConfiguration lineEntityConfiguration = entryConfiguration.CostRateLineEntityConfigurationSet[i];
                // Header names carry a 1-based suffix: for slot i = 0 the charge code is looked up
                // under ChargeCode.ToString() followed by "1". When several configurations share a
                // header, FirstOrDefault takes the first one.
                CostRateEntityConfiguration accChargeCodeEntityConfig = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.ChargeCode.ToString() + (i + 1));

                // A slot without a charge-code value is skipped entirely, so the result can hold
                // fewer lines than NbRateLine; lines after a gap keep their own slot index for
                // headers and LineOrder.
                if (accChargeCodeEntityConfig.IsNull(dataRow)) continue;

                excelCostRateLine.AccChargeCode = accChargeCodeEntityConfig.GetValueField<string>(dataRow);

                CostRateEntityConfiguration actualPercentageEntityConfig = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.ActualPercentage.ToString() + (i + 1));
                // Optional fields are read only when their column is configured; otherwise the
                // property keeps its default, e.g. ActualPercentage stays 0, which the conversion
                // below reads as not specified.
                if (actualPercentageEntityConfig != null) excelCostRateLine.ActualPercentage = actualPercentageEntityConfig.GetValueField<short>(dataRow);

                CostRateEntityConfiguration companyTariffLevelEntityConfig = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.CompanyTariffLevel.ToString() + (i + 1));
                if (companyTariffLevelEntityConfig != null) excelCostRateLine.CompanyTariffLevel = companyTariffLevelEntityConfig.GetValueField<short>(dataRow);

                CostRateEntityConfiguration conditionEntityConfig = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.Condition.ToString() + (i + 1));
                if (conditionEntityConfig != null) excelCostRateLine.Condition = conditionEntityConfig.GetValueField<string>(dataRow);

                CostRateEntityConfiguration conversionFactorEntityConfig = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.ConversionFactor.ToString() + (i + 1));
                // ConversionFactor stays null only when no column is configured; a configured
                // column whose value comes back null is stored as 0, and the conversion treats any
                // non-null value as specified.
                if (conversionFactorEntityConfig != null) excelCostRateLine.ConversionFactor = conversionFactorEntityConfig.GetValueField<double?>(dataRow) ?? 0;

                CostRateEntityConfiguration currencyEntityConfig = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.Currency.ToString() + (i + 1));
                if (currencyEntityConfig != null) excelCostRateLine.Currency = currencyEntityConfig.GetValueField<string>(dataRow);

                CostRateEntityConfiguration factorDenominator = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.FactorDenominator.ToString() + (i + 1));
                if (factorDenominator != null) excelCostRateLine.FactorDenominator = factorDenominator.GetValueField<string>(dataRow);

                CostRateEntityConfiguration factorNumerator = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.FactorNumerator.ToString() + (i + 1));
                if (factorNumerator != null) excelCostRateLine.FactorNumerator = factorNumerator.GetValueField<string>(dataRow);

                CostRateEntityConfiguration feeChargeLevel = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.FeeChargeLevel.ToString() + (i + 1));
                if (feeChargeLevel != null) excelCostRateLine.FeeChargeLevel = feeChargeLevel.GetValueField<string>(dataRow);

                CostRateEntityConfiguration feeChargeType = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.FeeChargeType.ToString() + (i + 1));
                if (feeChargeType != null) excelCostRateLine.FeeChargeType = feeChargeType.GetValueField<string>(dataRow);

                CostRateEntityConfiguration isOnPallets = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.IsOnPallets.ToString() + (i + 1));
                // Flags are read as bool and stay false when the column is not configured.
                if (isOnPallets != null) excelCostRateLine.IsOnPallets = isOnPallets.GetValueField<bool>(dataRow);

                CostRateEntityConfiguration isWhsJobLevelCharge = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.IsWhsJobLevelCharge.ToString() + (i + 1));
                if (isWhsJobLevelCharge != null) excelCostRateLine.IsWhsJobLevelCharge = isWhsJobLevelCharge.GetValueField<bool>(dataRow);

                // LineOrder is the zero-based slot index as text, not a value from the row, so the
                // slot read from headers ending in "1" gets "0".
                excelCostRateLine.LineOrder = i.ToString();

                CostRateEntityConfiguration rateCalculator = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.RateCalculator.ToString() + (i + 1));
                if (rateCalculator != null) excelCostRateLine.RateCalculator = rateCalculator.GetValueField<string>(dataRow);

                CostRateEntityConfiguration rateDesc = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.RateDesc.ToString() + (i + 1));
                if (rateDesc != null) excelCostRateLine.RateDesc = rateDesc.GetValueField<string>(dataRow);

                CostRateEntityConfiguration rateLocalDesc = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.RateDescLocal.ToString() + (i + 1));
                if (rateLocalDesc != null) excelCostRateLine.RateDescLocal = rateLocalDesc.GetValueField<string>(dataRow);

                CostRateEntityConfiguration roundingFactorEntityConfig = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.RoudingFactor.ToString() + (i + 1));
                if (roundingFactorEntityConfig != null) excelCostRateLine.RoudingFactor = roundingFactorEntityConfig.GetValueField<decimal>(dataRow);

                CostRateEntityConfiguration rounding = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.Rounding.ToString() + (i + 1));
                if (rounding != null) excelCostRateLine.Rounding = rounding.GetValueField<string>(dataRow);

                CostRateEntityConfiguration weightVolumeEntityConfig = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.WeightVolume.ToString() + (i + 1));
                if (weightVolumeEntityConfig != null) excelCostRateLine.WeightVolume = weightVolumeEntityConfig.GetValueField<string>(dataRow);

                CostRateEntityConfiguration weightVolumeMultiple = lineEntityConfiguration.CostRateEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateLineEntity.WeightVolumeMultiple.ToString() + (i + 1));
                if (weightVolumeMultiple != null) excelCostRateLine.WeightVolumeMultiple = weightVolumeMultiple.GetValueField<decimal>(dataRow);

                // Item columns belong to the same slot, so the line configuration and slot index
                // are passed on; the receiver is the new line's item set, which nothing in this
                // method has assigned before this call.
                excelCostRateLine.ExcelCostRateLineItemSet = excelCostRateLine.ExcelCostRateLineItemSet.FillExcelCostRateLineItem(lineEntityConfiguration, dataRow, i);

                excelCostRateLineList.Add(excelCostRateLine);
            }
            // The list is returned as built, so this result is already materialised, unlike the
            // deferred query of the conversion method.
            return excelCostRateLineList;
        }

        /// <summary>
        /// Maps each ExcelCostRateLine to a NativeRateRateEntryRateLines with Action MERGE, tying
        /// the charge code to companyCode and converting each line's items through
        /// ToNativeRateRateEntryRateLinesRateLineItems. The query is deferred: nothing is converted
        /// until the result is enumerated, and each enumeration builds new objects.
        /// </summary>
        public static IEnumerable<NativeRateRateEntryRateLines> ToNativeRateRateEntryRateLineCollection(this IEnumerable<ExcelCostRateLine> excelCostRateLineSet, string companyCode, string companyCurrencyCode)
        {
            // Null lines and lines whose ExcelCostRateLineItemSet is null are dropped before
            // mapping, because every mapped line converts its item set. Currency falls back to
            // companyCurrencyCode when the line's value is null or empty. The Specified flags
            // follow the defaults left by the fill step: ActualPercentage, CompanyTariffLevel and
            // WeightVolumeMultiple count as specified only when non-zero, ConversionFactor
            // whenever it is non-null (a stored 0 included), and LineOrder whenever it is
            // non-empty. A LineOrder of "2" becomes short 2; an empty LineOrder becomes 0 with its
            // flag false.
            return excelCostRateLineSet.Select(excelCostRateLine => new { excelCostRateLine = excelCostRateLine, excelCostRateLineItemSet = excelCostRateLine.ExcelCostRateLineItemSet })
                .Where(a => a.excelCostRateLine != null && a.excelCostRateLineItemSet != null)
                .Select(a => new { a, currencyCode = !string.IsNullOrEmpty(a.excelCostRateLine.Currency) ? a.excelCostRateLine.Currency : companyCurrencyCode })
                .Select(a => new NativeRateRateEntryRateLines
                {
                    Action = FensaLor.ValsaTra.Cargowise.GeneratedClass.Action.MERGE,
                    ActionSpecified = true,
                    AccChargeCode = new NativeRateRateEntryRateLinesAccChargeCode
                    {
                        Code = a.a.excelCostRateLine.AccChargeCode,
                        GlbCompany = new NativeRateRateEntryRateLinesAccChargeCodeGlbCompany
                        {
                            Action = FensaLor.ValsaTra.Cargowise.GeneratedClass.Action.MERGE,
                            ActionSpecified = true,
                            Code = companyCode
                        }
                    },
                    ActualPercentage = a.a.excelCostRateLine.ActualPercentage,
                    CompanyTariffLevel = a.a.excelCostRateLine.CompanyTariffLevel,
                    Condition = a.a.excelCostRateLine.Condition,
                    ConversionFactor = Convert.ToDecimal(a.a.excelCostRateLine.ConversionFactor),
                    Currency = new NativeRateRateEntryRateLinesCurrency
                    {
                        Code = a.currencyCode,
                    },
                    FactorDenominator = a.a.excelCostRateLine.FactorDenominator,
                    FactorNumerator = a.a.excelCostRateLine.FactorNumerator,
                    FeeChargeLevel = a.a.excelCostRateLine.FeeChargeLevel,
                    FeeChargeType = a.a.excelCostRateLine.FeeChargeType,
                    IsOnPallets = a.a.excelCostRateLine.IsOnPallets,
                    IsWhsJobLevelCharge = a.a.excelCostRateLine.IsWhsJobLevelCharge,
                    LineOrder = !string.IsNullOrEmpty(a.a.excelCostRateLine.LineOrder) ? Convert.ToInt16(a.a.excelCostRateLine.LineOrder) : Convert.ToInt16(0),
                    RateCalculator = a.a.excelCostRateLine.RateCalculator,
                    RateDesc = a.a.excelCostRateLine.RateDesc,
                    RateDescLocal = a.a.excelCostRateLine.RateDescLocal,
                    Rounding = a.a.excelCostRateLine.Rounding,
                    RoundingFactor = a.a.excelCostRateLine.RoudingFactor,
                    WeightVolume = a.a.excelCostRateLine.WeightVolume,
                    WeightVolumeMultiple = a.a.excelCostRateLine.WeightVolumeMultiple,

                    ActualPercentageSpecified = a.a.excelCostRateLine.ActualPercentage != 0,
                    CompanyTariffLevelSpecified = a.a.excelCostRateLine.CompanyTariffLevel != 0,
                    ConversionFactorSpecified = a.a.excelCostRateLine.ConversionFactor != null,
                    LineOrderSpecified = !string.IsNullOrEmpty(a.a.excelCostRateLine.LineOrder),
                    WeightVolumeMultipleSpecified = a.a.excelCostRateLine.WeightVolumeMultiple != default(decimal),

                    RateLineItemsCollection = a.a.excelCostRateLineItemSet.ToNativeRateRateEntryRateLinesRateLineItems(companyCode).ToArray()
                });
        }
    }
}
