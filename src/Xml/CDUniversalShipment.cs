/*
 * Describes a whole shipment for XmlSerializer. It covers header values such as branch, waybill,
 * vessel and totals, many code/description references, nested order and job-costing objects, and
 * repeating collections of containers, transport legs, sub-shipments, packing lines and customs
 * entries. Most fields are strings or nested objects and drop out of the output when null. Three
 * totals are value types, so they are always written and must parse as numbers when read. Each
 * list is written inside a wrapper element named after its property, with one item element per
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Xml.UniversalXml;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalShipment
    {
        [XmlElement("DataContext")]
        public CDUniversalDataContext DataContext { get; set; }

        [XmlElement("Branch")]
        public CDUniversalBranch Branch { get; set; }

        [XmlElement("AdditionalTerms")]
        public string AdditionalTerms { get; set; }

        [XmlElement("GoodsDescription")]
        public string GoodsDescription { get; set; }

        [XmlElement("LocalTransportJobType")]
        public CDUniversalLocalTransportJobType LocalTransportJobType { get; set; }

        /// <summary>
        /// As an int, OuterPacks cannot be absent: an unset value is written as 0, and an element
        /// that is empty or not an integer makes deserialization throw.
        /// </summary>
        [XmlElement("OuterPacks")]
        public int OuterPacks { get; set; }

        [XmlElement("OuterPacksPackageType")]
        public CDUniversalOuterPacksPackageType OuterPacksPackageType { get; set; }

        [XmlElement("QuoteNumber")]
        public string QuoteNumber { get; set; }

        /// <summary>
        /// The ServiceLevel element is mapped with the general CDUniversalCodeDescription type
        /// rather than with CDUniversalServiceLevel.
        /// </summary>
        [XmlElement("ServiceLevel")]
        public CDUniversalCodeDescription ServiceLevel { get; set; }

        [XmlElement("ShipmentIncoTerm")]
        public CDUniversalCodeDescription ShipmentIncoTerm { get; set; }

        /// <summary>
        /// Decimal values are written in invariant format, so 12.5 becomes "12.5". As with
        /// OuterPacks, an empty TotalVolume or TotalWeight element fails to read, and a missing one
        /// leaves 0.
        /// </summary>
        [XmlElement("TotalVolume")]
        public decimal TotalVolume { get; set; }

        [XmlElement("TotalVolumeUnit")]
        public CDUniversalVolumeUnit TotalVolumeUnit { get; set; }

        [XmlElement("TotalWeight")]
        public decimal TotalWeight { get; set; }

        [XmlElement("TotalWeightUnit")]
        public CDUniversalTotalWeightUnit TotalWeightUnit { get; set; }

        [XmlElement("TransportBookingDirection")]
        public CDUniversalTransportBookingDirection TransportBookingDirection { get; set; }

        [XmlElement("TransportMode")]
        public CDUniversalTransportMode TransportMode { get; set; }

        [XmlElement("WayBillNumber")]
        public string WayBillNumber { get; set; }

        [XmlElement("WayBillType")]
        public CDUniversalWayBillType WayBillType { get; set; }

        /// <summary>
        /// CarrierDocumentsOverride and Order are single nested objects, written only when set.
        /// </summary>
        [XmlElement("CarrierDocumentsOverride")]
        public CDUniversalCarrierDocumentsOverride CarrierDocumentsOverride { get; set; }

        [XmlElement("Order")]
        public CDUniversalOrder Order { get; set; }

        /// <summary>
        /// These properties have no Xml attribute, so XmlSerializer uses the property name as the
        /// element name, giving the same mapping as an explicit XmlElement with that name.
        /// </summary>
        public CDUniversalCodeName PlaceOfDelivery { get; set; }
        public CDUniversalCodeName PlaceOfIssue { get; set; }
        public CDUniversalCodeName PlaceOfReceipt { get; set; }
        public CDUniversalCodeName PortOfLoading { get; set; }
        public CDUniversalCodeName PortOfDischarge { get; set; }
        public CDUniversalCodeDescription ShipmentType { get; set; }

        [XmlElement("VesselName")]
        public string VesselName { get; set; }

        [XmlElement("LloydsIMO")]
        public string LloydsIMO { get; set; }

        [XmlElement("PaymentMethod")]
        public CDUniversalCodeDescription PaymentMethod { get; set; }

        [XmlElement("ReleaseType")]
        public CDUniversalCodeDescription ReleaseType { get; set; }

        [XmlElement("VoyageFlightNo")]
        public string VoyageFlightNo { get; set; }

        /// <summary>
        /// Each collection below has no XmlArray attribute, so its wrapper element takes the
        /// property name, for example DateCollection containing Date elements. A null list writes
        /// no wrapper at all.
        /// </summary>
        [XmlArrayItem("CustomizedField")]
        public List<CDUniversalCustomizedField> CustomizedFieldCollection { get; set; }

        [XmlArrayItem("Date")]
        public List<CDUniversalDate> DateCollection { get; set; }

        [XmlArrayItem("Milestone")]
        public List<CDUniversalMilestone> MilestoneCollection { get; set; }

        [XmlArrayItem("Note")]
        public List<CDUniversalNote> NoteCollection { get; set; }

        /// <summary>
        /// JobCosting is one nested object, not a list, so it has no wrapper element.
        /// </summary>
        [XmlElement("JobCosting")]
        public CDUniversalJobCosting JobCosting { get; set; }

        [XmlArrayItem("Container")]
        public List<CDUniversalContainer> ContainerCollection { get; set; }

        [XmlArrayItem("Instruction")]
        public List<CDUniversalInstruction> InstructionCollection { get; set; }

        [XmlArrayItem("OrganizationAddress")]
        public List<CDUniversalOrganizationAddress> OrganizationAddressCollection { get; set; }

        [XmlArrayItem("SubShipment")]
        public List<CDUniversalSubShipment> SubShipmentCollection { get; set; }

        [XmlArrayItem("TransportLeg")]
        public List<CDUniversalTransportLeg> TransportLegCollection { get; set; }

        /// <summary>
        /// Like the Place and Port properties above, ContainerMode has no attribute and maps to an
        /// element named after the property.
        /// </summary>
        public CDUniversalCodeDescription ContainerMode { get; set; }

        [XmlElement("CommercialInfo")]
        public UniversalXml.CDUniversalCommercialInfo CommercialInfo { get; set; }

        [XmlElement("ConsolidatedCargoStatus")]
        public CDUniversalCodeDescription ConsolidatedCargoStatus { get; set; }

        /// <summary>
        /// ContainerCount is text, not an int, so an empty or missing element reads without error.
        /// </summary>
        [XmlElement("ContainerCount")]
        public string ContainerCount { get; set; }

        [XmlElement("CustomsBroker")]
        public CDUniversalCodeDescription CustomsBroker { get; set; }

        [XmlElement("CustomsContainerMode")]
        public CDUniversalCodeDescription CustomsContainerMode { get; set; }

        [XmlElement("CustomsOffice")]
        public CDUniversalCodeDescription CustomsOffice { get; set; }

        [XmlElement("CustomsProfileIdentifier")]
        public UniversalXml.CDUniversalTypeValue CustomsProfileIdentifier { get; set; }

        [XmlElement("CustomsValuationPort")]
        public CDUniversalCodeDescription CustomsValuationPort { get; set; }

        [XmlElement("DeclarantType")]
        public CDUniversalCodeDescription DeclarantType { get; set; }

        [XmlElement("DefermentAccountNumber")]
        public string DefermentAccountNumber { get; set; }

        [XmlElement("EFTMode")]
        public string EFTMode { get; set; }

        [XmlElement("EntryStatus")]
        public CDUniversalCodeDescription EntryStatus { get; set; }

        [XmlElement("ExportGoodsType")]
        public CDUniversalCodeDescription ExportGoodsType { get; set; }

        [XmlElement("Folio")]
        public string Folio { get; set; }

        [XmlElement("GoodsOrigin")]
        public CDUniversalCodeDescription GoodsOrigin { get; set; }

        [XmlElement("IsPersonalEffects")]
        public string IsPersonalEffects { get; set; }

        [XmlElement("LocationAtClearance")]
        public CDUniversalCodeDescription LocationAtClearance { get; set; }

        [XmlElement("MergeBy")]
        public CDUniversalCodeDescription MergeBy { get; set; }

        [XmlElement("MessageStatus")]
        public CDUniversalCodeDescription MessageStatus { get; set; }

        [XmlElement("MessageSubType")]
        public CDUniversalCodeDescription MessageSubType { get; set; }

        [XmlElement("MessageType")]
        public CDUniversalCodeDescription MessageType { get; set; }

        [XmlElement("MessagingApplicationCode")]
        public CDUniversalCodeDescription MessagingApplicationCode { get; set; }

        [XmlElement("OperationalStatus")]
        public CDUniversalCodeDescription OperationalStatus { get; set; }

        [XmlElement("OwnerRef")]
        public string OwnerRef { get; set; }

        /// <summary>
        /// PortOfDestination is a CDUniversalCodeName while PortOfOrigin is a
        /// CDUniversalCodeDescription, so the two ports are read and written through different
        /// types.
        /// </summary>
        [XmlElement("PortOfDestination")]
        public CDUniversalCodeName PortOfDestination { get; set; }

        [XmlElement("PortOfOrigin")]
        public CDUniversalCodeDescription PortOfOrigin { get; set; }

        [XmlElement("ScreeningStatus")]
        public CDUniversalCodeDescription ScreeningStatus { get; set; }

        [XmlElement("SubLocationAtClearance")]
        public CDUniversalCodeDescription SubLocationAtClearance { get; set; }

        /// <summary>
        /// Despite the Decimal in its name, this pack count is a string, so no number parsing
        /// happens, unlike the decimal TotalVolume and TotalWeight.
        /// </summary>
        [XmlElement("TotalNoOfPacksDecimal")]
        public string TotalNoOfPacksDecimal { get; set; }

        [XmlElement("TotalNoOfPieces")]
        public string TotalNoOfPieces { get; set; }

        [XmlElement("TransportNationality")]
        public CDUniversalCodeName TransportNationality { get; set; }

        [XmlElement("WarehouseReleaseStatus")]
        public CDUniversalCodeDescription WarehouseReleaseStatus { get; set; }

        /// <summary>
        /// Entry headers, entry instructions, supporting information and AddInfo use types from the
        /// UniversalXml namespace, while PackingLineCollection holds this namespace's
        /// CDUniversalPackingLine.
        /// </summary>
        [XmlArrayItem("EntryHeader")]
        public List<UniversalXml.CDUniversalEntryHeader> EntryHeaderCollection { get; set; }

        [XmlArrayItem("EntryInstruction")]
        public List<UniversalXml.CDUniversalEntryInstruction> EntryInstructionCollection { get; set; }

        [XmlArrayItem("PackingLine")]
        public List<CDUniversalPackingLine> PackingLineCollection { get; set; }

        [XmlArrayItem("CustomsSupportingInformation")]
        public List<UniversalXml.CDUniversalCustomsSupportingInformation> CustomsSupportingInformationCollection { get; set; }

        [XmlArrayItem("AddInfo")]
        public List<UniversalXml.CDUniversalAddInfo> AddInfoCollection { get; set; }
    }
}
