/*
 * Holds one cost rate entry: supplier, validity dates, route, many quote-page and cartage values,
 * and the rate lines beneath it. The configuration used for the entry travels with it. The type
 * computes and checks nothing. Most setters are internal, so only code in this assembly fills
 * those values.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    using System;
    using System.Collections.Generic;


    public class ExcelCostRateEntry
    {
        /// <summary>
        /// This setter is public, like those of the six properties after it; every property from
        /// AgentOverride on can only be set inside the assembly.
        /// </summary>
        public ExcelCarrierCostRateEntryConfiguration ExcelCarrierCostRateEntryConfiguration { get; set; }

        public string SupplierName { get; set; }

        public string Cw1SupplierCode { get; set; }

        /// <summary>
        /// DateTime is non-nullable, so a date that was never assigned reads as DateTime.MinValue,
        /// not as missing.
        /// </summary>
        public DateTime StartValidityDate { get; set; }

        public DateTime EndValidityDate { get; set; }

        public string Origin { get; set; }
        public string Destination { get; set; }


        public string AgentOverride { get; internal set; }
        public string BuyersConsolRateMode { get; internal set; }
        public string CarrierServiceLevel { get; internal set; }
        public string CartageDeliveryAddressOverride { get; internal set; }
        public string CartageDeliveryAddressPostCode { get; internal set; }
        public string CartagePickupAddressOverride { get; internal set; }
        public string CartagePickupAddressPostCode { get; internal set; }
        public string CommodityCode { get; internal set; }
        public string Consignee { get; internal set; }
        public string Consignor { get; internal set; }
        /// <summary>
        /// This is separate from the ContractNumber attribute on the configuration, and nothing
        /// here copies one into the other; the same holds for SupplierName.
        /// </summary>
        public string ContractNumber { get; internal set; }
        public string ControllingCustomer { get; internal set; }
        public string Currency { get; internal set; }
        /// <summary>
        /// Booleans and ints like this start at false or 0, so an unset value looks the same as an
        /// explicit false or zero.
        /// </summary>
        public bool DataChecked { get; internal set; }
        public string DestinationZone { get; internal set; }
        public int Frequency { get; internal set; }
        public string FrequencyUnit { get; internal set; }
        public string FromId { get; internal set; }

        public string FromTableCode { get; internal set; }

        public bool IsCrossTrade { get; internal set; }
        public bool IsTact { get; internal set; }
        /// <summary>
        /// Holds 0 until assigned, like Frequency.
        /// </summary>
        public int LineOrder { get; internal set; }
        public bool MatchContainerRateClass { get; internal set; }
        public string Mode { get; internal set; }


        public string PageClosingText { get; internal set; }

        public string OriginZone { get; internal set; }

        public string PageHeading { get; internal set; }

        public string PageOpeningText { get; internal set; }
        public string PaymentTerm { get; internal set; }
        public string Publisher { get; internal set; }
        public string QuotePageIncoterm { get; internal set; }
        public string RateCategory { get; internal set; }
        public string RefContainer { get; internal set; }
        public string ServiceLevel_NI { get; internal set; }
        public string Supplier { get; internal set; }
        public string Told { get; internal set; }

        public string ToTableCode { get; internal set; }


        public string TransitTime { get; internal set; }

        // Rate Entry
        public string TransportProvider { get; internal set; }

        public string ViaRC { get; internal set; }


        /// <summary>
        /// Line
        /// </summary>
        public IEnumerable<ExcelCostRateLine> ExcelCostRateLineSet { get; internal set; }
    }
}
