/*
 * Holds one order header as a flat property bag with no behaviour: identifiers, party references,
 * dates, routing codes, measurements, custom fields and audit fields. Dates and most party Guids
 * are nullable, so "not set" stays null. Decimals, ints and bools are not nullable, so an unset
 * amount reads as 0 and an unset flag as false, and neither can be told apart from a real zero or
 * false. Nothing here checks or derives a value: every property holds exactly what the caller
 * assigned.
 */
using System;

namespace FensaLor.ValsaTra.Cargowise
{
    public class CDCWJobOrderManagerHeader
    {
        #region Properties

        /// <summary>
        /// Non-nullable, so a new instance carries Guid.Empty until a value is assigned.
        /// </summary>
        public Guid Id { get; set; }
        public Guid IdBuyer { get; set; }
        public string FirstBuyerContact { get; set; }
        public string SecondBuyerContact { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// A byte, so it only holds 0 to 255; assigning a larger number needs a cast, which wraps
        /// silently in an unchecked context.
        /// </summary>
        public byte OrderNumberSplit { get; set; }
        public DateTime? OrderDate { get; set; }
        public string OrderStatus { get; set; }
        public string OrderGoodsDescription { get; set; }
        public string TransportMode { get; set; }
        public string ContainerMode { get; set; }
        public Guid? IdSupplier { get; set; }
        public string BookingConfRef { get; set; }
        public DateTime? BookingConfDate { get; set; }
        public DateTime? ExWorksRequiredBy { get; set; }
        public DateTime? DeliveryRequiredBy { get; set; }
        public string QuoteNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime? InvoiceDate { get; set; }
        /// <summary>
        /// Reads 0 when unset, so any caller that multiplies by it gets 0 instead of an error.
        /// </summary>
        public decimal EstimatedExchangeRate { get; set; }
        public string RS_NKServiceLevel_NI { get; set; }
        public string IncoTerm { get; set; }
        public string AdditionalTerms { get; set; }
        public string RL_NKGoodsAvailableAt { get; set; }
        public string RL_NKPortOfLoading { get; set; }
        public string RL_NKPortOfDischarge { get; set; }
        public string RL_NKGoodsDeliveredTo { get; set; }
        public string RV_NKDepartureVessel { get; set; }
        public string DepartureVoyage { get; set; }
        public DateTime? DepartureVesselCutoffDate { get; set; }
        public string RV_NKIntermediateVessel { get; set; }
        public string IntermediateVoyage { get; set; }
        public string RV_NKArrivalVessel { get; set; }
        public string ArrivalVoyage { get; set; }
        public Guid? IdCarrier { get; set; }
        public Guid? IdSendingAgent { get; set; }
        public Guid? IdReceivingAgent { get; set; }
        /// <summary>
        /// Volume and weight follow the same pattern as CDActualEntitiesOrderManager, a decimal
        /// value with a separate unit string that nothing here validates.
        /// </summary>
        public decimal ActualVolume { get; set; }
        public string UnitOfVolume { get; set; }
        public decimal ActualWeight { get; set; }
        public string UnitOfWeight { get; set; }
        public string Waybill { get; set; }
        public string MasterWaybill { get; set; }
        public int Packs { get; set; }
        public string OA_NKDeliverAddress_NI { get; set; }
        public string OA_NKPickupAddress_NI { get; set; }
        public DateTime? E_ARV_2ndIntermediate { get; set; }
        public DateTime? E_ARV_1stIntermediate { get; set; }
        public DateTime? E_DEP_2 { get; set; }
        public DateTime? E_DEP_3 { get; set; }
        public DateTime? EstimateUserDate1 { get; set; }
        public DateTime? EstimateUserDate2 { get; set; }
        public DateTime? EstimateUserDate3 { get; set; }
        public DateTime? EstimateUserDate4 { get; set; }
        public DateTime? ActualUserDate1 { get; set; }
        public DateTime? ActualUserDate2 { get; set; }
        public DateTime? ActualUserDate3 { get; set; }
        public DateTime? ActualUserDate4 { get; set; }
        public DateTime? FollowUpDate { get; set; }
        public string CustomAttrib1 { get; set; }
        public string CustomAttrib2 { get; set; }
        public string CustomAttrib3 { get; set; }
        public string CustomAttrib4 { get; set; }
        public string CustomAttrib5 { get; set; }
        public DateTime? CustomDate1 { get; set; }
        public DateTime? CustomDate2 { get; set; }
        public decimal CustomDecimal1 { get; set; }
        public decimal CustomDecimal2 { get; set; }
        public decimal CustomDecimal3 { get; set; }
        public decimal CustomDecimal4 { get; set; }
        public decimal CustomDecimal5 { get; set; }
        /// <summary>
        /// The audit times are stored exactly as assigned; no property converts them to or from UTC
        /// whatever the names say.
        /// </summary>
        public DateTime? SystemCreateTimeUtc { get; set; }
        public string SystemCreateUser { get; set; }
        public DateTime? SystemLastEditTimeUtc { get; set; }
        public string SystemLastEditUser { get; set; }
        public Guid? IdShipment { get; set; }
        public Guid? IdJobEquipment { get; set; }
        public string OrderType { get; set; }
        public string RN_NKCountryOfSupply { get; set; }
        public Guid? EF_ShipmentPrePlanning { get; set; }
        public string RX_NKOrderCurrency { get; set; }
        public string F3_NKPackType { get; set; }
        public bool IsCancelled { get; set; }
        public bool CustomFlag1 { get; set; }
        public bool CustomFlag2 { get; set; }
        public bool CustomFlag3 { get; set; }
        public bool CustomFlag4 { get; set; }
        public bool CustomFlag5 { get; set; }
        /// <summary>
        /// A plain settable flag: nothing in this class computes it from the other properties.
        /// </summary>
        public bool IsValid { get; set; }

        #endregion
    }
}
