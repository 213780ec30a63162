using System.Linq;

namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    /// <summary>
    /// Each member names one rate-sheet column, and members take integer values from 0 in
    /// declaration order.
    /// </summary>
    public enum GenericCostRateEntryEntity
    {
        /// <summary>
        /// start date / validity date
        /// </summary>
        StartValidityDate,
        /// <summary>
        /// end date / expiry date 
        /// </summary>
        EndValidityDate,
        /// <summary>
        /// Customer1.CodeCustomer2.Code(send only if the 2 customers are "from" and "to" of the rate )
        /// </summary>
        FromId,
        /// <summary>
        /// ServiceUnLoc origin customs
        /// </summary>
        OriginLRC,
        /// <summary>
        /// ServiceUnLoc destination customs
        /// </summary>
        DestinationLRC,
        /// <summary>
        /// maps to EntryLine  rate
        /// </summary>
        Rate,
        /// <summary>
        /// The integer value of every member below shifts if a member is inserted or removed above
        /// it.
        /// </summary>
        AgentOverride,
        /// <summary>
        /// Used on cost import and export
        /// </summary>
        BuyersConsolRateMode,
        /// <summary>
        /// Service Contract
        /// Level of service of the carrier
        /// </summary>
        CarrierServiceLevel,
        /// <summary>
        /// Cartage Delivery Address Override Legal Entity
        /// Used if you are specifiying a cartage service (carrier:DRC* with Truckin selected; agent W2C:DDD*)
        /// Overrides the destination cartage address
        /// The Cartage PostCode field must also be populated for this to take effect
        /// </summary>
        CartageDeliveryAddressOverride,
        /// <summary>
        /// Cartage Delivery Address Post Code
        /// Used if you are specifiying a cartage service (carrier:DRC* with Truckin selected; agent W2C:DDD*) and have entryed a value in the Cartage Delivery Address Override
        /// </summary>
        CartageDeliveryAddressPostCode,
        /// <summary>
        /// Cartage Pickup Address Override Legal Entity
        /// Used if you are specifiying a cartage service (carrier:DRC* with Truckin selected; agent W2C:DDD*)
        /// Overrides the origin cartage address
        /// The Cartage PostCode field must also be populated for this to take effect
        /// </summary>
        CartagePickupAddressOverride,
        /// <summary>
        /// Cartage Pickup Address Post Code
        /// Used if you are specifiying a cartage service (carrier:DRC* with Truckin selected; agent W2C:DDD*) and have entryed a value in the Cartage Pickup Address Override
        /// </summary>
        CartagePickupAddressPostCode,
        /// <summary>
        /// Commodity or Payload
        /// </summary>
        RCommodityCode,
        /// <summary>
        /// Contract restricted to specified consignee
        /// </summary>
        Consignee,
        /// <summary>
        /// Contract restricted to specified consignor
        /// </summary>
        Consignor,
        /// <summary>
        /// maps to tariffNumber
        /// </summary>
        ContractNumber,
        /// <summary>
        /// Customer1.Code or Customer2.Code ( )exactly one of these 2 will be used , the other must be empty )
        /// </summary>
        ControllingCustomer,
        /// <summary>
        /// Rate.Currency
        /// maps to currency
        /// </summary>
        Currency,
        /// <summary>
        /// to be compared to the publisher field of the RateHeader
        /// mapping to tariffCompanyCode
        /// </summary>
        ServiceProviderCw1Code,
        /// <summary>
        /// Flag (true/false) to mark In imported file if the rate data has been checked (looksy legacy)
        /// have a default value  to false (does not seems to be mandatory )
        /// mapping dataChecked
        /// </summary>
        DataChecked,
        /// <summary>
        /// Members without a summary still take their place in the integer order.
        /// </summary>
        DestinationZone,
        /// <summary>
        /// Rate.Frequency
        /// </summary>
        Frequency,
        /// <summary>
        /// Rate.FrequencyUnit
        /// </summary>
        FrequencyUnit,
        /// <summary>
        /// UnLocCode.UnLocCode
        /// maps to FromTableCode
        /// </summary>
        FromTableCode,
        /// <summary>
        /// IsCrossTrade, IsTact and the members that follow take their integer values by position.
        /// </summary>
        IsCrossTrade,
        IsTact,
        /// <summary>
        /// LineOrder also appears in GenericCostRateLineEntity and GenericCostRateLineItemEntity,
        /// but each is a different enum type with its own integer value.
        /// </summary>
        LineOrder,
        MatchContainerRateClass,
        /// <summary>
        /// maps to mode
        /// </summary>
        Mode,
        /// <summary>
        /// OriginZone and DestinationZone both exist, but they are not adjacent in the integer
        /// order.
        /// </summary>
        OriginZone,
        PageClosingText,
        PageHeading,
        PageOpeningText,
        /// <summary>
        /// maps to paymentTerm
        /// </summary>
        PaymentTerm,
        /// <summary>
        /// maps to QuotePage.incoterm
        /// </summary>
        QuotePageIncoterm,
        /// <summary>
        /// Publisher
        /// Only send this column if the carrier and agent is NOT the publisher; otherwise leave blank
        /// Edge mapping to Tariff.tariffProviderCode
        /// </summary>
        Publisher,
        /// <summary>
        /// ServiceLevel_NI keeps its underscore, so its ToString text contains the underscore too.
        /// </summary>
        RefContainer,
        ServiceLevel_NI,
        /// <summary>
        /// mapping to tariffCompanyCode
        /// </summary>
        Supplier,
        /// <summary>
        /// RateCategory
        /// maps to rateCategory
        /// </summary>
        RateCategory,
        /// <summary>
        /// ToTableCode follows Told, and its summary names FromTableCode just as the FromTableCode
        /// member's summary does.
        /// </summary>
        Told,
        /// <summary>
        /// UnLocCode.UnLocCode
        /// maps to FromTableCode
        /// </summary>
        ToTableCode,
        /// <summary>
        /// TransitTime and ViaRC carry no summary, so their meaning follows only from where they
        /// are used.
        /// </summary>
        TransitTime,
        /// <summary>
        /// Used on cost import and export
        /// Set to Y if W2C normally creates an owned booking; this means the fee would always be treated as purchased transport without the need to check the traiff
        /// </summary>
        TransportProvider,
        /// <summary>
        /// ContainerMode is last, so new columns appended after it leave every existing integer
        /// value unchanged.
        /// </summary>
        ViaRC,
        /// <summary>
        /// Used on cost import and export
        /// Container Mode
        /// FCL - Container (default)
        /// LCL - Container
        /// LSE - Container
        /// LTL - Truck
        /// UTL - Truck
        /// Padlock
        /// BLK - Bulk
        /// BBK - Break Bulk
        /// NCT -Non Container
        /// LQD - Liquid
        /// PPQ - Pre-Palletized
        /// CNT - Container
        /// ROR - Ro-Ro
        /// </summary>
        ContainerMode,
    }
}
