/*
 * Maps rate and quote documents for XmlSerializer. CDNativeRate carries a version attribute and
 * one RatingHeader. The header holds quote-level fields and a list of CDNativeRateEntry; each
 * entry holds CDNativeRateLines, and each line holds CDNativeRateLineItems. Shared shapes are
 * reused: CDNativeOrgHeader for the quoted organization and the transport provider, and
 * CDRefCurrency for entry and line currency. Dates and most flags are strings kept as text, so the
 * caller supplies and interprets their format. Numeric properties are parsed by the serializer, so
 * bad text in any of them fails the whole read.
 */
namespace FensaLor.ValsaTra.Xml
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using FensaLor.ValsaTra.Xml.LegacyXml;

    public class CDNativeRate
    {
        /// <summary>
        /// The attribute name is lowercase version. XML names are case-sensitive, so a Version
        /// attribute would not match.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("version")]
        public string Version { get; set; }

        [System.Xml.Serialization.XmlElement("RatingHeader")]
        public CDNativeRatingHeader RatingHeader { get; set; }
    }

    /// <summary>
    /// IsCancelled and OneTimeQuote are bools and always appear in output. The other flags here,
    /// such as IsLocked and Accepted, are strings and are left out when null.
    /// </summary>
    public class CDNativeRatingHeader
    {
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }

        [System.Xml.Serialization.XmlElement("IsCancelled")]
        public bool IsCancelled { get; set; }

        [System.Xml.Serialization.XmlElement("OneTimeQuote")]
        public bool OneTimeQuote { get; set; }

        [System.Xml.Serialization.XmlElement("QuoteNumber")]
        public string QuoteNumber { get; set; }

        [System.Xml.Serialization.XmlElement("QuoteDateTime")]
        public string QuoteDateTime { get; set; }

        [System.Xml.Serialization.XmlElement("QuoteEndDate")]
        public string QuoteEndDate { get; set; }

        [System.Xml.Serialization.XmlElement("FollowUpDate")]
        public string FollowUpDate { get; set; }

        [System.Xml.Serialization.XmlElement("Accepted")]
        public string Accepted { get; set; }

        [System.Xml.Serialization.XmlElement("IsLocked")]
        public string IsLocked { get; set; }

        [System.Xml.Serialization.XmlElement("IsOneOffQuoteConsumed")]
        public string IsOneOffQuoteConsumed { get; set; }

        [System.Xml.Serialization.XmlElement("RateType")]
        public string RateType { get; set; }

        [System.Xml.Serialization.XmlElement("GlobalRateLevel")]
        public string GlobalRateLevel { get; set; }

        [System.Xml.Serialization.XmlElement("GlobalRateDescription")]
        public string GlobalRateDescription { get; set; }

        [System.Xml.Serialization.XmlElement("AirCFX")]
        public string AirCFX { get; set; }

        [System.Xml.Serialization.XmlElement("SeaCFX")]
        public string SeaCFX { get; set; }

        [System.Xml.Serialization.XmlElement("ExportAirCFX")]
        public string ExportAirCFX { get; set; }

        [System.Xml.Serialization.XmlElement("ExportSeaCFX")]
        public string ExportSeaCFX { get; set; }

        [System.Xml.Serialization.XmlElement("PrintRateLevelOriginCharges")]
        public string PrintRateLevelOriginCharges { get; set; }

        [System.Xml.Serialization.XmlElement("PrintRateLevelDestinationCharges")]
        public string PrintRateLevelDestinationCharges { get; set; }

        [System.Xml.Serialization.XmlElement("PrintInheritedOriginCharges")]
        public string PrintInheritedOriginCharges { get; set; }

        [System.Xml.Serialization.XmlElement("PrintInheritedDestinationCharges")]
        public string PrintInheritedDestinationCharges { get; set; }

        [System.Xml.Serialization.XmlElement("QuoteCancellationReason")]
        public string QuoteCancellationReason { get; set; }

        /// <summary>
        /// Written as a RateEntryCollection wrapper with one RateEntry child per item. With two
        /// entries, the output is one RateEntryCollection element holding two RateEntry elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("RateEntry")]
        public List<CDNativeRateEntry> RateEntryCollection { get; set; }

        /// <summary>
        /// Uses the full organization header type, so every field of CDNativeOrgHeader may appear
        /// under OrgHeader here.
        /// </summary>
        [System.Xml.Serialization.XmlElement("OrgHeader")]
        public CDNativeOrgHeader OrgHeader { get; set; }

        [System.Xml.Serialization.XmlElement("GlbCompany")]
        public NativeXml.CDGlbCompany GlbCompany { get; set; }
    }

    /// <summary>
    /// LineOrder is a string here but an int in CDNativeRateLines and CDNativeRateLineItems.
    /// ConversionFactor is a decimal here but a string in CDNativeRateLines. Changing any of these
    /// types changes which text the serializer accepts.
    /// </summary>
    public class CDNativeRateEntry
    {
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }

        [System.Xml.Serialization.XmlElement("LineOrder")]
        public string LineOrder { get; set; }

        /// <summary>
        /// The element is LCL while the property is Lcl; only the attribute string sets the XML
        /// name.
        /// </summary>
        [System.Xml.Serialization.XmlElement("LCL")]
        public string Lcl { get; set; }

        [System.Xml.Serialization.XmlElement("Mode")]
        public string Mode { get; set; }

        [System.Xml.Serialization.XmlElement("RateStartDate")]
        public string RateStartDate { get; set; }

        [System.Xml.Serialization.XmlElement("RateEndDate")]
        public string RateEndDate { get; set; }

        [System.Xml.Serialization.XmlElement("TransitTime")]
        public string TransitTime { get; set; }

        /// <summary>
        /// Frequency is an int, so it is always written and reads as 0 when absent. Text that is
        /// not a valid integer, including an empty element, makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Frequency")]
        public int Frequency { get; set; }

        [System.Xml.Serialization.XmlElement("FrequencyUnit")]
        public string FrequencyUnit { get; set; }

        [System.Xml.Serialization.XmlElement("CartagePickupAddressPostCode")]
        public string CartagePickupAddressPostCode { get; set; }

        [System.Xml.Serialization.XmlElement("CartageDeliveryAddressPostCode")]
        public string CartageDeliveryAddressPostCode { get; set; }

        [System.Xml.Serialization.XmlElement("WeightVolume")]
        public string WeightVolume { get; set; }

        [System.Xml.Serialization.XmlElement("OriginLRC")]
        public string OriginLRC { get; set; }

        [System.Xml.Serialization.XmlElement("DestinationLRC")]
        public string DestinationLRC { get; set; }

        [System.Xml.Serialization.XmlElement("IsCrossTrade")]
        public bool IsCrossTrade { get; set; }

        /// <summary>
        /// The decimal is written in invariant format, so 1.5 is written as 1.5 under any culture.
        /// It reads as 0 when the element is missing.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ConversionFactor")]
        public decimal ConversionFactor { get; set; }

        [System.Xml.Serialization.XmlElement("MatchContainerRateClass")]
        public string MatchContainerRateClass { get; set; }

        [System.Xml.Serialization.XmlElement("PageHeading")]
        public string PageHeading { get; set; }

        [System.Xml.Serialization.XmlElement("PageOpeningText")]
        public string PageOpeningText { get; set; }

        [System.Xml.Serialization.XmlElement("PageClosingText")]
        public string PageClosingText { get; set; }

        [System.Xml.Serialization.XmlElement("QuotePageIncoTerm")]
        public string QuotePageIncoTerm { get; set; }

        [System.Xml.Serialization.XmlElement("DataChecked")]
        public string DataChecked { get; set; }

        [System.Xml.Serialization.XmlElement("BuyersConsolRateMode")]
        public string BuyersConsolRateMode { get; set; }

        [System.Xml.Serialization.XmlElement("ContractNumber")]
        public string ContractNumber { get; set; }

        /// <summary>
        /// The wrapper takes the property name, so rate lines sit under NativeRateLinesCollection,
        /// with each item written as a RateLines element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("RateLines")]
        public List<CDNativeRateLines> NativeRateLinesCollection { get; set; }

        [System.Xml.Serialization.XmlElement("Currency")]
        public CDRefCurrency Currency { get; set; }

        /// <summary>
        /// Reuses CDNativeOrgHeader, so the provider is written with the same child elements and
        /// the same TableName and Action attributes as an organization header.
        /// </summary>
        [System.Xml.Serialization.XmlElement("TransportProvider")]
        public CDNativeOrgHeader TransportProvider { get; set; }

        [System.Xml.Serialization.XmlElement("RefContainer")]
        public CDRefContainer RefContainer { get; set; }

        [System.Xml.Serialization.XmlElement("CommodityCode")]
        public CDRefCommodityCode CommodityCode { get; set; }
    }

    /// <summary>
    /// LineOrder is an int here, so a missing element reads as 0, and empty or non-numeric text
    /// makes deserialization throw.
    /// </summary>
    public class CDNativeRateLines
    {
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }

        [System.Xml.Serialization.XmlElement("LineOrder")]
        public int LineOrder { get; set; }

        [System.Xml.Serialization.XmlElement("RateDesc")]
        public string RateDesc { get; set; }

        [System.Xml.Serialization.XmlElement("ConversionFactor")]
        public string ConversionFactor { get; set; }

        [System.Xml.Serialization.XmlElement("WeightVolume")]
        public string WeightVolume { get; set; }

        [System.Xml.Serialization.XmlElement("WeightVolumeMultiple")]
        public string WeightVolumeMultiple { get; set; }

        [System.Xml.Serialization.XmlElement("RateCalculator")]
        public string RateCalculator { get; set; }

        [System.Xml.Serialization.XmlElement("CompanyTariffLevel")]
        public string CompanyTariffLevel { get; set; }

        [System.Xml.Serialization.XmlElement("Rounding")]
        public string Rounding { get; set; }

        [System.Xml.Serialization.XmlElement("IsOnPallets")]
        public string IsOnPallets { get; set; }

        [System.Xml.Serialization.XmlElement("IsWhsJobLevelCharge")]
        public string IsWhsJobLevelCharge { get; set; }

        [System.Xml.Serialization.XmlElement("RoundingFactor")]
        public string RoundingFactor { get; set; }

        [System.Xml.Serialization.XmlElement("ActualPercentage")]
        public string ActualPercentage { get; set; }

        [System.Xml.Serialization.XmlElement("Condition")]
        public string Condition { get; set; }

        /// <summary>
        /// Items are written as RateLineItems elements inside a RateLineItemsCollection wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("RateLineItems")]
        public List<CDNativeRateLineItems> RateLineItemsCollection { get; set; }

        [System.Xml.Serialization.XmlElement("Currency")]
        public CDRefCurrency Currency { get; set; }

        [System.Xml.Serialization.XmlElement("AccChargeCode")]
        public CDAccChargeCode AccChargeCode { get; set; }
    }

    /// <summary>
    /// As in CDNativeRateLines, LineOrder is parsed as an int.
    /// </summary>
    public class CDNativeRateLineItems
    {
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }

        [System.Xml.Serialization.XmlElement("LineOrder")]
        public int LineOrder { get; set; }

        /// <summary>
        /// The property Type maps to the element RoutingType, so the XML never has a Type element
        /// for this value.
        /// </summary>
        [System.Xml.Serialization.XmlElement("RoutingType")]
        public string Type { get; set; }

        [System.Xml.Serialization.XmlElement("BreakMinimum")]
        public string BreakMinimum { get; set; }

        [System.Xml.Serialization.XmlElement("Break")]
        public string Break { get; set; }

        [System.Xml.Serialization.XmlElement("BreakWeightVolume")]
        public string BreakWeightVolume { get; set; }

        [System.Xml.Serialization.XmlElement("CallForPricing")]
        public string CallForPricing { get; set; }

        /// <summary>
        /// Value, FlatAmount and the break fields are strings, so amounts are kept as written and
        /// not checked as numbers.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Value")]
        public string Value { get; set; }

        [System.Xml.Serialization.XmlElement("AgentDeclaredRate")]
        public string AgentDeclaredRate { get; set; }

        [System.Xml.Serialization.XmlElement("FlatAmount")]
        public string FlatAmount { get; set; }

        [System.Xml.Serialization.XmlElement("Text")]
        public string Text { get; set; }

        [System.Xml.Serialization.XmlElement("UnitMultiple")]
        public string UnitMultiple { get; set; }
    }
}
