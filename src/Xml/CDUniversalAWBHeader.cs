using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Air waybill header. Dates, amounts and flags are all kept as strings, so the text is passed
    /// through as it arrives and nothing is parsed or checked here.
    /// </summary>
    public class CDUniversalAWBHeader
    {
        /// <summary>
        /// Gets or sets Agent Account No
        /// </summary>
        [XmlElement("AgentAccountNo")]
        public string AgentAccountNo { get; set; }

        /// <summary>
        /// Gets or sets Agent IATA Code
        /// </summary>
        [XmlElement("AgentIATACode")]
        public string AgentIATACode { get; set; }

        /// <summary>
        /// Gets or sets Agent Name
        /// </summary>
        [XmlElement("AgentName")]
        public string AgentName { get; set; }

        /// <summary>
        /// Gets or sets Agent Place
        /// </summary>
        [XmlElement("AgentPlace")]
        public string AgentPlace { get; set; }

        /// <summary>
        /// Gets or sets Airport Of Departure And Request Route Text
        /// </summary>
        [XmlElement("AirportOfDepartureAndRequestRouteText")]
        public string AirportOfDepartureAndRequestRouteText { get; set; }

        /// <summary>
        /// Gets or sets Airport Of Destination Code
        /// </summary>
        [XmlElement("AirportOfDestinationCode")]
        public string AirportOfDestinationCode { get; set; }

        /// <summary>
        /// Gets or sets Airport Of Destination Text
        /// </summary>
        [XmlElement("AirportOfDestinationText")]
        public string AirportOfDestinationText { get; set; }

        /// <summary>
        /// Gets or sets Also Notify
        /// </summary>
        [XmlElement("AlsoNotify")]
        public CDUniversalNotify AlsoNotify { get; set; }

        /// <summary>
        /// Gets or sets Amount Of Insurance
        /// </summary>
        [XmlElement("AmountOfInsurance")]
        public string AmountOfInsurance { get; set; }  

        /// <summary>
        /// Gets or sets As Agreed On 1st AWB Set
        /// </summary>
        [XmlElement("AsAgreedOn1stAWBSet")]
        public string AsAgreedOn1stAWBSet { get; set; }

        /// <summary>
        /// Gets or sets As Agreed On 2nd AWB Set
        /// </summary>
        [XmlElement("AsAgreedOn2ndAWBSet")]
        public string AsAgreedOn2ndAWBSet { get; set; }

        /// <summary>
        /// Gets or sets As Agreed Type On 1st AWB Set
        /// </summary>
        [XmlElement("AsAgreedTypeOn1stAWBSet")]
        public string AsAgreedTypeOn1stAWBSet { get; set; }

        /// <summary>
        /// Gets or sets As Agreed Type On 2nd AWB Set
        /// </summary>
        [XmlElement("AsAgreedTypeOn2ndAWBSet")]
        public string AsAgreedTypeOn2ndAWBSet { get; set; }

        /// <summary>
        /// Gets or sets AWB Issue Date
        /// </summary>
        [XmlElement("AWBIssueDate")]
        public string AWBIssueDate { get; set; }

        /// <summary>
        /// Gets or sets AWB Issue Place
        /// </summary>
        [XmlElement("AWBIssuePlace")]
        public string AWBIssuePlace { get; set; }

        /// <summary>
        /// Gets or sets AWB Issuer Approved Exporter Number
        /// </summary>
        [XmlElement("AWBIssuerApprovedExporterNumber")]
        public string AWBIssuerApprovedExporterNumber { get; set; }

        /// <summary>
        /// Gets or sets AWB Issuer Extra Info
        /// </summary>
        [XmlElement("AWBIssuerExtraInfo")]
        public string AWBIssuerExtraInfo { get; set; }

        /// <summary>
        /// Gets or sets AWB Issuer Signature
        /// </summary>
        [XmlElement("AWBIssuerSignature")]
        public string AWBIssuerSignature { get; set; }

        /// <summary>
        /// Gets or sets AWB Number
        /// </summary>
        [XmlElement("AWBNumber")]
        public string AWBNumber { get; set; }

        /// <summary>
        /// Gets or sets AWB Type
        /// </summary>
        [XmlElement("AWBType")]
        public CDUniversalAWBType AWBType { get; set; }

        /// <summary>
        /// Gets or sets Cargo Security Declaration
        /// </summary>
        [XmlElement("CargoSecurityDeclaration")]
        public CDUniversalCargoSecurityDeclaration CargoSecurityDeclaration { get; set; }

        /// <summary>
        /// Gets or sets Charges Payment
        /// </summary>
        [XmlElement("ChargesPayment")]
        public CDUniversalChargesPayment ChargesPayment { get; set; }

        /// <summary>
        /// Gets or sets Consignee
        /// </summary>
        [XmlElement("Consignee")]
        public CDUniversalConsignee Consignee { get; set; }

        /// <summary>
        /// Gets or sets Currency
        /// </summary>
        [XmlElement("Currency")]
        public CDUniversalCurrency Currency { get; set; }

        /// <summary>
        /// Gets or sets Forwarding Agent Reference
        /// </summary>
        [XmlElement("ForwardingAgentReference")]
        public string ForwardingAgentReference { get; set; }

        /// <summary>
        /// Gets or sets Handling Information
        /// </summary>
        [XmlElement("HandlingInformation")]
        public string HandlingInformation { get; set; }

        /// <summary>
        /// Gets or sets Issued By Address 1
        /// </summary>
        [XmlElement("IssuedByAddress1")]
        public string IssuedByAddress1 { get; set; }

        /// <summary>
        /// Gets or sets Issued By Address 2
        /// </summary>
        [XmlElement("IssuedByAddress2")]
        public string IssuedByAddress2 { get; set; }

        /// <summary>
        /// Gets or sets Issued By Name
        /// </summary>
        [XmlElement("IssuedByName")]
        public string IssuedByName { get; set; }

        /// <summary>
        /// Gets or sets Net Rate Code
        /// </summary>
        [XmlElement("NetRateCode")]
        public string NetRateCode { get; set; }

        /// <summary>
        /// Gets or sets Optional Shipping Information 1
        /// </summary>
        [XmlElement("OptionalShippingInformation1")]
        public string OptionalShippingInformation1 { get; set; }

        /// <summary>
        /// Gets or sets Optional Shipping Information 2
        /// </summary>
        [XmlElement("OptionalShippingInformation2")]
        public string OptionalShippingInformation2 { get; set; }

        /// <summary>
        /// Gets or sets Origin Code
        /// </summary>
        [XmlElement("OriginCode")]
        public string OriginCode { get; set; }

        /// <summary>
        /// Gets or sets Other Charges Payment
        /// </summary>
        [XmlElement("OtherChargesPayment")]
        public CDUniversalOtherChargesPayment OtherChargesPayment { get; set; }

        /// <summary>
        /// Gets or sets Requested 1st Carrier
        /// </summary>
        [XmlElement("Requested1stCarrier")]
        public string Requested1stCarrier { get; set; }

        /// <summary>
        /// Gets or sets Requested 1st Flight
        /// </summary>
        [XmlElement("Requested1stFlight")]
        public string Requested1stFlight { get; set; }

        /// <summary>
        /// Gets or sets Requested 1st Flight Date
        /// </summary>
        [XmlElement("Requested1stFlightDate")]
        public string Requested1stFlightDate { get; set; }

        /// <summary>
        /// Gets or sets Requested 2nd Carrier
        /// </summary>
        [XmlElement("Requested2ndCarrier")]
        public string Requested2ndCarrier { get; set; }

        /// <summary>
        /// Gets or sets Requested 2nd Flight
        /// </summary>
        [XmlElement("Requested2ndFlight")]
        public string Requested2ndFlight { get; set; }

        /// <summary>
        /// Gets or sets Requested 2nd Flight Date
        /// </summary>
        [XmlElement("Requested2ndFlightDate")]
        public string Requested2ndFlightDate { get; set; }

        /// <summary>
        /// Gets or sets Routing 1st By
        /// </summary>
        [XmlElement("Routing1stBy")]
        public string Routing1stBy { get; set; }

        /// <summary>
        /// Gets or sets Routing 1st To
        /// </summary>
        [XmlElement("Routing1stTo")]
        public string Routing1stTo { get; set; }

        /// <summary>
        /// Gets or sets Routing 2nd By
        /// </summary>
        [XmlElement("Routing2ndBy")]
        public string Routing2ndBy { get; set; }

        /// <summary>
        /// Gets or sets Routing 2nd To
        /// </summary>
        [XmlElement("Routing2ndTo")]
        public string Routing2ndTo { get; set; }

        /// <summary>
        /// Gets or sets Routing 3rd By
        /// </summary>
        [XmlElement("Routing3rdBy")]
        public string Routing3rdBy { get; set; }

        /// <summary>
        /// Gets or sets Routing 3rd To
        /// </summary>
        [XmlElement("Routing3rdTo")]
        public string Routing3rdTo { get; set; }

        /// <summary>
        /// Gets or sets Shipper
        /// </summary>
        [XmlElement("Shipper")]
        public CDUniversalShipper Shipper { get; set; }

        /// <summary>
        /// Gets or sets Shipper Extra Info Line 1
        /// </summary>
        [XmlElement("ShipperExtraInfoLine1")]
        public string ShipperExtraInfoLine1 { get; set; }

        /// <summary>
        /// Gets or sets Shipper Extra Info Line 2
        /// </summary>
        [XmlElement("ShipperExtraInfoLine2")]
        public string ShipperExtraInfoLine2 { get; set; }

        /// <summary>
        /// Gets or sets Shippers Load And Count
        /// </summary>
        [XmlElement("ShippersLoadAndCount")]
        public string ShippersLoadAndCount { get; set; }

        /// <summary>
        /// Gets or sets Shippers Signature
        /// </summary>
        [XmlElement("ShippersSignature")]
        public string ShippersSignature { get; set; }

        /// <summary>
        /// Gets or sets Special Handling Code
        /// </summary>
        [XmlElement("SpecialHandlingCode")]
        public string SpecialHandlingCode { get; set; }

        /// <summary>
        /// Gets or sets Total Taxes Collect
        /// </summary>
        [XmlElement("TotalTaxesCollect")]
        public string TotalTaxesCollect { get; set; }

        /// <summary>
        /// Gets or sets Total Taxes Prepaid
        /// </summary>
        [XmlElement("TotalTaxesPrepaid")]
        public string TotalTaxesPrepaid { get; set; }

        /// <summary>
        /// Gets or sets Total Valuation Collect
        /// </summary>
        [XmlElement("TotalValuationCollect")]
        public string TotalValuationCollect { get; set; }

        /// <summary>
        /// Gets or sets Total Valuation Prepaid
        /// </summary>
        [XmlElement("TotalValuationPrepaid")]
        public string TotalValuationPrepaid { get; set; }

        /// <summary>
        /// Gets or sets Value For Carriage
        /// </summary>
        [XmlElement("ValueForCarriage")]
        public string ValueForCarriage { get; set; }

        /// <summary>
        /// Gets or sets Value For Customs
        /// </summary>
        [XmlElement("ValueForCustoms")]
        public string ValueForCustoms { get; set; }

        /// <summary>
        /// Gets or sets Rate Line Collection
        /// </summary>
        [XmlArrayItem("RateLine")]
        public List<CDUniversalRateLine> RateLineCollection { get; set; }

        /// <summary>
        /// Gets or sets Special Handling Collection
        /// </summary>
        [XmlArrayItem("SpecialHandling")]
        public List<CDUniversalSpecialHandling> SpecialHandlingCollection { get; set; }

        /// <summary>
        /// Gets or sets Weight Charges Payment
        /// </summary>
        [XmlElement("WeightChargesPayment")]
        public CDUniversalWeightChargesPayment WeightChargesPayment { get; set; }
    }
}
