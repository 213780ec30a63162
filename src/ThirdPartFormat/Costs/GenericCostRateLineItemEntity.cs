/*
 * Twelve keys for the fields of a cost rate line item, beside the entry and line key enums;
 * LineOrder is a key at all three levels.
 */
using System;

namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    public enum GenericCostRateLineItemEntity
    {
        Break,
        BreakMinimum,
        BreakWeightVolume,
        CallForPricing,
        DomesticZone,
        FlatAmount,
        LineOrder,
        PercentOf,
        /// <summary>
        /// WaiverZone
        /// </summary>
        Text,
        Type,
        UnitMultiple,
        Value
    }
}
