/*
 * Tariff mode and rate category enums. ALL and None are both value 0, so an unset field of either
 * type reads as them.
 */
namespace FensaLor.ValsaTra.Cargowise.Struct
{
    public enum CDCwTariffsModeEnum
    {
        ALL,
        AIR,
        ULD,
        LSE,
        SEA,
        LCL,
        FCL,
        ROA,
        LRO,
        FRO,
        FTL,
        RAI,
        LRA,
        FRA,
        FWL,
        MAI,
    }

    public enum CDCwTariffsRateCategoryEnum
    {
        None,
        Air,
        FCL,
        LCL,
        Origin,
        Destination
    }
}
