/*
 * Maps one sub-shipment element and its children onto properties for System.Xml.Serialization, so
 * an XmlSerializer for an enclosing root type can read or write it without hand-written parsing.
 * Most scalar values are kept as raw strings, including numbers, amounts and Is-prefixed flags, so
 * their text passes through unparsed. Only OuterPacks, TotalNoOfPacks, TotalVolume and TotalWeight
 * are typed. Nested elements bind to other element classes, the single List marked XmlElement
 * repeats inline, and the *Collection lists are written inside a wrapper element. The three empty
 * classes at the end reuse CDUniversalCodeDescriptionBase under their own type names.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml {
    /// <summary>
    /// Plain data holder: every member is an auto-property with a public getter and setter, and no
    /// member validates or relates values, so consistency between fields such as ContainerCount and
    /// ContainerMode rests with whoever fills the object.
    /// </summary>
    public class CDUniversalSubShipment {

        [XmlElement("DataContext")]
        public CDUniversalDataContext DataContext { get; set; }

        /// <summary>
        /// Chargeable, volume and weight figures here are strings, so their decimal separators and
        /// formatting travel as text and must be parsed by whatever consumes them.
        /// </summary>
        [XmlElement("ActualChargeable")]
        public string ActualChargeable { get; set; }

        [XmlElement("AdditionalTerms")]
        public string AdditionalTerms { get; set; }

        [XmlElement("BookingConfirmationReference")]
        public string BookingConfirmationReference { get; set; }

        [XmlElement("CartageWaybillNumber")]
        public string CartageWaybillNumber { get; set; }

        [XmlElement("CFSReference")]
        public string CFSReference { get; set; }

        [XmlElement("ContainerCount")]
        public string ContainerCount { get; set; }

        [XmlElement("ContainerMode")]
        public CDUniversalContainerMode ContainerMode { get; set; }

        [XmlElement("DocumentedChargeable")]
        public string DocumentedChargeable { get; set; }

        [XmlElement("DocumentedVolume")]
        public string DocumentedVolume { get; set; }

        [XmlElement("DocumentedWeight")]
        public string DocumentedWeight { get; set; }

        [XmlElement("FreightRate")]
        public string FreightRate { get; set; }

        [XmlElement("FreightRateCurrency")]
        public CDUniversalCurrency FreightRateCurrency { get; set; }

        [XmlElement("GoodsDescription")]
        public string GoodsDescription { get; set; }

        [XmlElement("GoodsValue")]
        public string GoodsValue { get; set; }

        [XmlElement("GoodsValueCurrency")]
        public CDUniversalCurrency GoodsValueCurrency { get; set; }

        [XmlElement("HBLAWBChargesDisplay")]
        public CDUniversalHBLAWBChargesDisplay HBLAWBChargesDisplay { get; set; }

        [XmlElement("HBLContainerPackModeOverride")]
        public string HBLContainerPackModeOverride { get; set; }

        [XmlElement("InsuranceValue")]
        public string InsuranceValue { get; set; }

        [XmlElement("InsuranceValueCurrency")]
        public CDUniversalCurrency InsuranceValueCurrency { get; set; }

        [XmlElement("InterimReceiptNumber")]
        public string InterimReceiptNumber { get; set; }

        /// <summary>
        /// Flag elements stay as strings; XmlSerializer does no boolean conversion on them, so
        /// values such as "true" or "false" reach callers as text.
        /// </summary>
        [XmlElement("IsBooking")]
        public string IsBooking { get; set; }

        [XmlElement("IsCancelled")]
        public string IsCancelled { get; set; }

        [XmlElement("IsCFSRegistered")]
        public string IsCFSRegistered { get; set; }

        [XmlElement("IsDirectBooking")]
        public string IsDirectBooking { get; set; }

        [XmlElement("IsForwardRegistered")]
        public string IsForwardRegistered { get; set; }

        [XmlElement("IsNeutralMaster")]
        public string IsNeutralMaster { get; set; }

        [XmlElement("IsShipping")]
        public string IsShipping { get; set; }

        [XmlElement("IsSplitShipment")]
        public string IsSplitShipment { get; set; }

        [XmlElement("LloydsIMO")]
        public string LloydsIMO { get; set; }

        [XmlElement("ManifestedChargeable")]
        public string ManifestedChargeable { get; set; }

        [XmlElement("ManifestedVolume")]
        public string ManifestedVolume { get; set; }

        [XmlElement("ManifestedWeight")]
        public string ManifestedWeight { get; set; }

        [XmlElement("NoCopyBills")]
        public string NoCopyBills { get; set; }

        [XmlElement("NoOriginalBills")]
        public string NoOriginalBills { get; set; }

        /// <summary>
        /// Value-typed int: XmlSerializer always writes it because there is no OuterPacksSpecified
        /// member, a missing element leaves 0 on read, and non-integer text makes deserialization
        /// throw.
        /// </summary>
        [XmlElement("OuterPacks")]
        public int OuterPacks { get; set; }

        /// <summary>
        /// XmlElement on a List makes each item a repeated OuterPacksPackageType element directly
        /// under the sub-shipment, with no wrapper element; a null or empty list writes nothing.
        /// </summary>
        [XmlElement("OuterPacksPackageType")]
        public List<CDUniversalOuterPacksPackageType> OuterPacksPackageTypeSet { get; set; }

        [XmlElement("PackingOrder")]
        public string PackingOrder { get; set; }

        [XmlElement("PortOfDestination")]
        public CDUniversalPort PortOfDestination { get; set; }

        [XmlElement("PortOfDischarge")]
        public CDUniversalPort PortOfDischarge { get; set; }

        [XmlElement("PortOfFirstArrival")]
        public CDUniversalPort PortOfFirstArrival { get; set; }

        [XmlElement("PortOfLoading")]
        public CDUniversalPort PortOfLoading { get; set; }

        [XmlElement("PortOfOrigin")]
        public CDUniversalPort PortOfOrigin { get; set; }

        /// <summary>
        /// Shares its element class with ShipmentIncoTerm below.
        /// </summary>
        [XmlElement("ReleaseType")]
        public CDUniversalShipmentIncoTerm ReleaseType { get; set; }

        [XmlElement("ScreeningStatus")]
        public CDUniversalScreeningStatus ScreeningStatus { get; set; }

        [XmlElement("ServiceLevel")]
        public CDUniversalServiceLevel ServiceLevel { get; set; }

        [XmlElement("ShipmentIncoTerm")]
        public CDUniversalShipmentIncoTerm ShipmentIncoTerm { get; set; }

        [XmlElement("ShipmentType")]
        public CDUniversalShipmentType ShipmentType { get; set; }

        [XmlElement("ShippedOnBoard")]
        public CDUniversalShippedOnBoard ShippedOnBoard { get; set; }

        [XmlElement("ShipperCODAmount")]
        public string ShipperCODAmount { get; set; }

        [XmlElement("ShipperCODPayMethod")]
        public CDUniversalShipperCODPayMethod ShipperCODPayMethod { get; set; }

        /// <summary>
        /// Like OuterPacks, an int that defaults to 0 and is always emitted.
        /// </summary>
        [XmlElement("TotalNoOfPacks")]
        public int TotalNoOfPacks { get; set; }

        [XmlElement("TotalNoOfPacksPackageType")]
        public CDUniversalTotalNoOfPacksPackageType TotalNoOfPacksPackageType { get; set; }

        /// <summary>
        /// decimal keeps the value exactly as read; TotalVolumeUnit holds its unit separately, and
        /// nothing here checks the two against each other.
        /// </summary>
        [XmlElement("TotalVolume")]
        public decimal TotalVolume { get; set; }

        [XmlElement("TotalVolumeUnit")]
        public CDUniversalVolumeUnit TotalVolumeUnit { get; set; }

        [XmlElement("TotalWeight")]
        public decimal TotalWeight { get; set; }

        [XmlElement("TotalWeightUnit")]
        public CDUniversalTotalWeightUnit TotalWeightUnit { get; set; }

        [XmlElement("TranshipToOtherCFS")]
        public string TranshipToOtherCFS { get; set; }

        [XmlElement("TransportBookingDirection")]
        public CDUniversalTransportBookingDirection TransportBookingDirection { get; set; }

        [XmlElement("TransportMode")]
        public CDUniversalTransportMode TransportMode { get; set; }

        [XmlElement("VesselName")]
        public string VesselName { get; set; }

        [XmlElement("VoyageFlightNo")]
        public string VoyageFlightNo { get; set; }

        [XmlElement("WarehouseLocation")]
        public string WarehouseLocation { get; set; }

        [XmlElement("WayBillNumber")]
        public string WayBillNumber { get; set; }

        [XmlElement("WayBillType")]
        public CDUniversalWayBillType WayBillType { get; set; }

        [XmlElement("CarrierDocumentsOverride")]
        public CDUniversalCarrierDocumentsOverride CarrierDocumentsOverride { get; set; }

        [XmlElement("LocalProcessing")]
        public CDUniversalLocalProcessing LocalProcessing { get; set; }

        [XmlElement("PlaceOfIssue")]
        public CDUniversalCodeName PlaceOfIssue { get; set; }

        [XmlElement("PlaceOfReceipt")]
        public CDUniversalCodeName PlaceOfReceipt { get; set; }

        /// <summary>
        /// With XmlArrayItem and no XmlArray attribute, XmlSerializer wraps the list in an element
        /// named after the property, DateCollection, holding one Date element per item; the other
        /// *Collection lists below follow the same shape.
        /// </summary>
        [XmlArrayItem("Date")]
        public List<CDUniversalDate> DateCollection { get; set; }

        [XmlArrayItem("Note")]
        public List<CDUniversalNote> NoteCollection { get; set; }

        [XmlArrayItem("Milestone")]
        public List<CDUniversalMilestone> MilestoneCollection { get; set; }

        [XmlArrayItem("OrganizationAddress")]
        public List<CDUniversalOrganizationAddress> OrganizationAddressCollection { get; set; }

        [XmlArrayItem("PackingLine")]
        public List<CDUniversalPackingLine> PackingLineCollection { get; set; }

        [XmlArrayItem("TransportLeg")]
        public List<CDUniversalTransportLeg> TransportLegCollection { get; set; }
    }

    /// <summary>
    /// Declares no members; its XML shape is whatever CDUniversalCodeDescriptionBase serializes.
    /// </summary>
    public class CDUniversalTotalNoOfPacksPackageType : CDUniversalCodeDescriptionBase { }

    /// <summary>
    /// [Serializable] affects runtime serialization only and XmlSerializer ignores it, so these two
    /// classes serialize the same way as the unmarked one above.
    /// </summary>
    [Serializable]
    public class CDUniversalVolumeUnit : CDUniversalCodeDescriptionBase { }

    [Serializable]
    public class CDUniversalTotalWeightUnit : CDUniversalCodeDescriptionBase { }
}
