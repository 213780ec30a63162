namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    /// <summary>
    /// Each member names one rate-line column, and values follow declaration order from 0.
    /// </summary>
    public enum GenericCostRateLineEntity
    {
        /// <summary>
        /// chargeCode
        /// </summary>
        ChargeCode,
        /// <summary>
        /// ActualPercentage -actualPercentage
        /// </summary>
        ActualPercentage ,
        /// <summary>
        /// companyTariffLevel
        /// </summary>
        CompanyTariffLevel,
        /// <summary>
        /// condition
        /// </summary>
        Condition,
        /// <summary>
        /// Currency also exists in GenericCostRateEntryEntity, but each enum keeps its own integer
        /// value.
        /// </summary>
        ConversionFactor,
        Currency,
        /// <summary>
        /// factorDenominator
        /// </summary>
        FactorDenominator,
        /// <summary>
        /// factorNumerator
        /// </summary>
        FactorNumerator,
        /// <summary>
        /// feeChargeLevel
        /// </summary>
        FeeChargeLevel,
        /// <summary>
        /// equipmentType
        /// </summary>
        FeeChargeType,
        /// <summary>
        /// isLVRActualPercentage - actualPercentage
        /// </summary>
        IsOnPallets,
        /// <summary>
        /// Values follow declaration order, so inserting a member here renumbers every member after
        /// it.
        /// </summary>
        IsWhsJobLevelCharge,
        /// <summary>
        /// lineOrder
        /// </summary>
        LineOrder,
        /// <summary>
        /// rateCalculator
        /// </summary>
        RateCalculator,
        /// <summary>
        /// RateDesc and RateDescLocal are separate columns, so a local text does not replace the
        /// main one.
        /// </summary>
        RateDesc,
        RateDescLocal,
        /// <summary>
        /// roudingFactor
        /// </summary>
        RoudingFactor,
        /// <summary>
        /// rounding
        /// </summary>
        Rounding,
        /// <summary>
        /// WeightVolumeMultiple is last, so appending after it keeps the existing values stable.
        /// </summary>
        WeightVolume,
        WeightVolumeMultiple
    }


}
