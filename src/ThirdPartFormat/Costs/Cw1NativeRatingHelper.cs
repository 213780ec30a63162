/*
 * Maps a transport mode, a container mode and an optional charge code to tariff rate category and
 * tariff mode enumerations. GetRateCategory picks a category. GetMode takes such a category as its
 * main switch and uses the transport and container modes to refine it. Both methods are static and
 * keep no state. Combinations they don't cover fall back to a neutral value, None or ALL, instead
 * of throwing.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    using System;
    using FensaLor.ValsaTra.Cargowise.Struct;
    using FensaLor.ValsaTra.Cargowise.Structs;

    internal class Cw1NativeRatingHelper
    {
        /// <summary>
        /// A non-null charge code decides alone, by its first letter: a code starting with "O"
        /// gives Origin, one starting with "D" gives Destination, and anything else, an empty
        /// string included, gives None. Both modes are ignored in that case.
        /// </summary>
        internal static CDCwTariffsRateCategoryEnum GetRateCategory(CDCwTransportModeEnum transportMode, CCDCwContainerModeEnum containerMode, string chargeCode = null)
        {
            var returnValue = CDCwTariffsRateCategoryEnum.None;

            if (chargeCode != null)
            {
                if (chargeCode.StartsWith("O"))
                {
                    returnValue = CDCwTariffsRateCategoryEnum.Origin;
                }
                else if (chargeCode.StartsWith("D"))
                {
                    returnValue = CDCwTariffsRateCategoryEnum.Destination;
                }
            }
            else
            {
                // Without a charge code the transport mode decides: AIR gives Air, SEA depends on
                // the container mode, ROA gives LCL, and every other mode stays None.
                switch (transportMode)
                {
                    case CDCwTransportModeEnum.AIR:
                        returnValue = CDCwTariffsRateCategoryEnum.Air;
                        break;

                    case CDCwTransportModeEnum.SEA:
                        {
                            // Only FCL and LCL produce a sea category; any other container mode
                            // leaves None.
                            switch (containerMode)
                            {
                                case CCDCwContainerModeEnum.FCL:
                                    returnValue = CDCwTariffsRateCategoryEnum.FCL;
                                    break;

                                case CCDCwContainerModeEnum.LCL:
                                    returnValue = CDCwTariffsRateCategoryEnum.LCL;
                                    break;
                            }
                        }
                        break;

                    // Road gives LCL whatever the container mode; GetMode later splits road cases
                    // by container mode.
                    case CDCwTransportModeEnum.ROA:
                        returnValue = CDCwTariffsRateCategoryEnum.LCL;
                        break;

                    default:
                        break;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Example: GetRateCategory(ROA, FCL) gives LCL, and GetMode(ROA, FCL, LCL) then gives FTL,
        /// because the container mode is not LTL.
        /// </summary>
        internal static CDCwTariffsModeEnum GetMode(CDCwTransportModeEnum transportMode, CCDCwContainerModeEnum containerMode, CDCwTariffsRateCategoryEnum rateCategory)
        {
            var returnValue = CDCwTariffsModeEnum.ALL;

            // The category picks the branch. Air returns LSE whatever the transport mode, and a
            // category with no case, None included, keeps ALL.
            switch (rateCategory)
            {
                case CDCwTariffsRateCategoryEnum.Air:
                    returnValue = CDCwTariffsModeEnum.LSE;
                    break;

                // Any transport mode not listed here, AIR for instance, keeps ALL.
                case CDCwTariffsRateCategoryEnum.FCL:
                    {
                        switch (transportMode)
                        {
                            case CDCwTransportModeEnum.SEA:
                                returnValue = CDCwTariffsModeEnum.SEA;
                                break;

                            case CDCwTransportModeEnum.ROA:
                                returnValue = CDCwTariffsModeEnum.ROA;
                                break;

                            case CDCwTransportModeEnum.RAI:
                                returnValue = CDCwTariffsModeEnum.RAI;
                                break;
                        }
                    }
                    break;
                case CDCwTariffsRateCategoryEnum.LCL:
                    {
                        switch (transportMode)
                        {
                            case CDCwTransportModeEnum.SEA:
                                returnValue = CDCwTariffsModeEnum.LCL;
                                break;

                            case CDCwTransportModeEnum.ROA:
                                // Only LTL gives LRO; every other container mode, FCL included,
                                // gives FTL.
                                if (containerMode == CCDCwContainerModeEnum.LTL)
                                {
                                    returnValue = CDCwTariffsModeEnum.LRO;
                                }
                                else
                                {
                                    returnValue = CDCwTariffsModeEnum.FTL;
                                }
                                break;

                            case CDCwTransportModeEnum.RAI:
                                // Likewise for rail, only LWL gives LRA and every other container
                                // mode gives FWL.
                                if (containerMode == CCDCwContainerModeEnum.LWL)
                                {
                                    returnValue = CDCwTariffsModeEnum.LRA;
                                }
                                else
                                {
                                    returnValue = CDCwTariffsModeEnum.FWL;
                                }
                                break;
                        }
                    }
                    break;
                // Origin and Destination map to no specific mode and return ALL.
                case CDCwTariffsRateCategoryEnum.Origin:
                    break;
                case CDCwTariffsRateCategoryEnum.Destination:
                    break;
            }

            return returnValue;
        }
    }
}
