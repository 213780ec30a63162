/*
 * Plain classes here describe an XML message model and carry no logic: XmlSerializer uses their
 * XmlElement and XmlArrayItem attributes to map them to and from element trees, and
 * CDUniversalShipmentInterchange is the root, holding a Header and a Body. Most scalar values are
 * held as strings, so dates, amounts, weights and quantities pass through without parsing or
 * checks. CDUniversalEvent adds the only behaviour, two static builders. CreateXUE turns one
 * CreateXUERequest into an event aimed at a single data target. CreateXUEFromDocumentSet turns
 * each request that carries a file stream into an event with that file attached.
 */
using FensaLor.ValsaTra.Cargowise;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Xml.UniversalXml.Enums;
using FensaLor.ValsaTra.Xml.UniversalXml.Requests;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// One leg of a transport route. Each date and time value is kept as raw text, so the
    /// serializer writes whatever format the caller supplied.
    /// </summary>
    public class CDUniversalTransportLeg
    {
        /// <summary>
        /// With IsNullable = false, a null reference-typed property is left out of the output
        /// entirely rather than written as an element marked nil.
        /// </summary>
        [XmlElement("PortOfDischarge", IsNullable = false)]
        public CDUniversalPortOfDischarge PortOfDischarge { get; set; }

        [XmlElement("PortOfLoading", IsNullable = false)]
        public CDUniversalPortOfLoading PortOfLoading { get; set; }

        /// <summary>
        /// Because int is a value type, this element is always written, and it reads 0 when the
        /// property was never set.
        /// </summary>
        [XmlElement("LegOrder", IsNullable = false)]
        public int LegOrder { get; set; }

        [XmlElement("TransportMode", IsNullable = false)]
        public string TransportMode { get; set; }

        [XmlElement("ActualArrival", IsNullable = false)]
        public string ActualArrival { get; set; }

        [XmlElement("ActualDeparture", IsNullable = false)]
        public string ActualDeparture { get; set; }

        [XmlElement("EstimatedArrival", IsNullable = false)]
        public string EstimatedArrival { get; set; }

        [XmlElement("EstimatedDeparture", IsNullable = false)]
        public string EstimatedDeparture { get; set; }

        [XmlElement("FCLAvailability", IsNullable = false)]
        public string FCLAvailability { get; set; }

        [XmlElement("FCLCutOff", IsNullable = false)]
        public string FCLCutOff { get; set; }

        [XmlElement("FCLReceivalCommences", IsNullable = false)]
        public string FCLReceivalCommences { get; set; }

        [XmlElement("FCLStorage", IsNullable = false)]
        public string FCLStorage { get; set; }

        [XmlElement("LCLAvailability", IsNullable = false)]
        public string LCLAvailability { get; set; }

        [XmlElement("LCLCutOff", IsNullable = false)]
        public string LCLCutOff { get; set; }

        [XmlElement("LCLReceivalCommences", IsNullable = false)]
        public string LCLReceivalCommences { get; set; }

        [XmlElement("LCLStorageDate", IsNullable = false)]
        public string LCLStorageDate { get; set; }

        [XmlElement("LegType", IsNullable = false)]
        public string LegType { get; set; }

        [XmlElement("VesselLloydsIMO", IsNullable = false)]
        public string VesselLloydsIMO { get; set; }

        [XmlElement("VesselName", IsNullable = false)]
        public string VesselName { get; set; }

        [XmlElement("VoyageFlightNo", IsNullable = false)]
        public string VoyageFlightNo { get; set; }

        /// <summary>
        /// Like LegOrder, this is always written, with 0 when it is unset.
        /// </summary>
        [XmlElement("Link", IsNullable = false)]
        public int Link { get; set; }
    }

    /// <summary>
    /// Overrides the base class's Code and Description so that each one carries its own XmlElement
    /// name.
    /// </summary>
    [Serializable]
    public class CDUniversalTransportMode : CDUniversalCodeDescriptionBase
    {
        [XmlElement("Code")]
        public override string Code { get; set; }

        [XmlElement("Description")]
        public override string Description { get; set; }
    }

    /// <summary>
    /// A code and description pair whose elements are left out when null.
    /// </summary>
    public class CDUniversalType
    {
        [XmlElement("Code", IsNullable = false)]
        public string Code { get; set; }

        [XmlElement("Description", IsNullable = false)]
        public string Description { get; set; }
    }

    /// <summary>
    /// [Serializable] only affects runtime and binary serialization. XmlSerializer ignores it and
    /// needs only the public read/write properties.
    /// </summary>
    [Serializable]
    public class CDUniversalUnit
    {
        [XmlElement("Code")]
        public string Code { get; set; }

        [XmlElement("Description")]
        public string Description { get; set; }
    }

    /// <summary>
    /// Has the same shape as CDUniversalType. It is kept as a separate type so the XML and the
    /// object model can name this field on their own.
    /// </summary>
    [Serializable]
    public class CDUniversalVisibility
    {
        [XmlElement("Code", IsNullable = false)]
        public string Code { get; set; }

        [XmlElement("Description", IsNullable = false)]
        public string Description { get; set; }
    }

    [Serializable]
    public class CDUniversalWayBillType
    {
        [XmlElement("Code")]
        public string Code { get; set; }

        [XmlElement("Description")]
        public string Description { get; set; }
    }

    /// <summary>
    /// Tax identifier pair. Unlike most pairs here, its first element is named TaxCode.
    /// </summary>
    [Serializable]
    public class CDVATTaxID
    {
        [XmlElement("TaxCode", IsNullable = false)]
        public string TaxCode { get; set; }

        [XmlElement("Description", IsNullable = false)]
        public string Description { get; set; }
    }

    /// <summary>
    /// Ties a quantity to a container by its numeric link, plus a list of confirmations.
    /// </summary>
    public class InstructionContainerLink
    {
        /// <summary>
        /// Both ints here are always written. A default of 0 cannot be told apart from an explicit
        /// zero.
        /// </summary>
        [XmlElement("ContainerLink", IsNullable = false)]
        public int ContainerLink { get; set; }

        [XmlElement("Quantity", IsNullable = false)]
        public int Quantity { get; set; }

        /// <summary>
        /// With XmlArrayItem and no XmlArray, the wrapper element takes the property name,
        /// ConfirmationCollection, and each entry is written as a Confirmation element. A null list
        /// is not written at all.
        /// </summary>
        [XmlArrayItem("Confirmation")]
        public List<CDUniversalConfirmation> ConfirmationCollection { get; set; }
    }

    /// <summary>
    /// Holds only a code. No description element is mapped.
    /// </summary>
    public class CDUniversalWeightChargesPayment
    {
        [XmlElement("Code")]
        public string Code { get; set; }
    }

    /// <summary>
    /// Has the same Code/Description shape as the other unit types. Note the lower-case "u" in its
    /// type name when referring to it.
    /// </summary>
    public class CDuniversalWeightUnit
    {
        [XmlElement("Code")]
        public string Code { get; set; }

        [XmlElement("Description")]
        public string Description { get; set; }
    }
}

namespace FensaLor.ValsaTra.Xml.UniversalXml
{
    /// <summary>
    /// Account group pair. Both elements are omitted when null.
    /// </summary>
    [Serializable]
    public class CDUniversalAccountGroup
    {
        [XmlElement("Code", IsNullable = false)]
        public string Code { get; set; }

        [XmlElement("Description", IsNullable = false)]
        public string Description { get; set; }
    }

    /// <summary>
    /// A free key/value pair. Many types below reuse it in AddInfoCollection lists for extra fields
    /// that have no element of their own.
    /// </summary>
    public class CDUniversalAddInfo
    {
        [XmlElement("Key")]
        public string Key { get; set; }

        [XmlElement("Value")]
        public string Value { get; set; }
    }

    /// <summary>
    /// A file carried inside an event. CreateXUEFromDocumentSet is the only builder shown that
    /// fills it.
    /// </summary>
    public class CDUniversalAttachedDocument
    {
        [XmlElement("FileName", IsNullable = false)]
        public string FileName { get; set; }

        /// <summary>
        /// Holds the file content as text. CreateXUEFromDocumentSet fills it with the whole text
        /// read back from the stream that EncodeStream returns.
        /// </summary>
        [XmlElement("ImageData", IsNullable = false)]
        public string ImageData { get; set; }

        /// <summary>
        /// The document type comes directly from the request's DocumentType.
        /// </summary>
        [XmlElement("Type", IsNullable = false)]
        public CDUniversalCodeDescription Type { get; set; }

        /// <summary>
        /// As a bool, this is always written, and false when unset.
        /// </summary>
        [XmlElement("IsPublished", IsNullable = false)]
        public bool IsPublished { get; set; }
    }

    /// <summary>
    /// Groups commercial invoices under a name.
    /// </summary>
    public class CDUniversalCommercialInfo
    {
        [XmlElement("Name")]
        public string Name { get; set; }

        /// <summary>
        /// Written as a CommercialInvoiceCollection wrapper holding CommercialInvoice items, and
        /// omitted when null.
        /// </summary>
        [XmlArrayItem("CommercialInvoice")]
        public List<CDUniversalCommercialInvoice> CommercialInvoiceCollection { get; set; }
    }

    /// <summary>
    /// Invoice header. Amounts, rates and dates are strings and are not validated or converted
    /// here.
    /// </summary>
    public class CDUniversalCommercialInvoice
    {
        [XmlElement("InvoiceNumber")]
        public string InvoiceNumber { get; set; }

        [XmlElement("AdditionalTerms")]
        public string AdditionalTerms { get; set; }

        /// <summary>
        /// Exchange rates are kept as text, so decimal separators and precision are whatever the
        /// source used.
        /// </summary>
        [XmlElement("AgreedExchangeRate")]
        public string AgreedExchangeRate { get; set; }

        [XmlElement("BillNumber")]
        public string BillNumber { get; set; }

        [XmlElement("BillType")]
        public CDUniversalCodeDescription BillType { get; set; }

        /// <summary>
        /// The property name differs from its element name. The XML uses BillIncoTermType while
        /// code uses IncoTerm.
        /// </summary>
        [XmlElement("BillIncoTermType")]
        public CDUniversalCodeDescription IncoTerm { get; set; }

        [XmlElement("InvoiceAmount")]
        public string InvoiceAmount { get; set; }

        [XmlElement("InvoiceCurrency")]
        public CDUniversalCodeDescription InvoiceCurrency { get; set; }

        [XmlElement("InvoiceDate")]
        public string InvoiceDate { get; set; }

        [XmlElement("LandedCostExchangeRate")]
        public string LandedCostExchangeRate { get; set; }

        [XmlElement("NetWeight")]
        public string NetWeight { get; set; }

        [XmlElement("NetWeightUQ")]
        public CDUniversalCodeDescription NetWeightUQ { get; set; }

        [XmlElement("NoOfPacks")]
        public string NoOfPacks { get; set; }

        [XmlElement("PaymentAmount")]
        public string PaymentAmount { get; set; }

        [XmlElement("PaymentDate")]
        public string PaymentDate { get; set; }

        [XmlElement("PaymentNumber")]
        public string PaymentNumber { get; set; }

        [XmlElement("Supplier")]
        public CDUniversalOrganizationAddress Supplier { get; set; }

        [XmlElement("ValuationCode")]
        public CDUniversalCodeDescription ValuationCode { get; set; }

        [XmlElement("Volume")]
        public string Volume { get; set; }

        [XmlElement("VolumeUnit")]
        public CDUniversalCodeDescription VolumeUnit { get; set; }

        [XmlElement("Weight")]
        public string Weight { get; set; }

        [XmlElement("WeightUnit")]
        public CDUniversalCodeDescription WeightUnit { get; set; }

        /// <summary>
        /// Lines and extra key/value data nest inside each invoice as wrapped lists.
        /// </summary>
        [XmlArrayItem("AddInfo")]
        public List<CDUniversalAddInfo> AddInfoCollection { get; set; }

        [XmlArrayItem("CommercialInvoiceLine")]
        public List<CDUniversalCommercialInvoiceLine> CommercialInvoiceLineCollection { get; set; }
    }

    /// <summary>
    /// One invoice line. It has string fields for customs, pricing and measures, plus wrapped lists
    /// for extra data, supporting information and taxes or fees.
    /// </summary>
    public class CDUniversalCommercialInvoiceLine
    {
        /// <summary>
        /// LineNo and the link fields are strings, so any ordering or matching between lines is
        /// left to the code that consumes them.
        /// </summary>
        [XmlElement("LineNo")]
        public string LineNo { get; set; }

        /// <summary>
        /// Origin uses a code/name pair, not the code/description type used for the other coded
        /// fields.
        /// </summary>
        [XmlElement("CountryOfOrigin")]
        public CDUniversalCodeName CountryOfOrigin { get; set; }

        [XmlElement("CustomsQuantity")]
        public string CustomsQuantity { get; set; }

        [XmlElement("CustomsQuantityUnit")]
        public CDUniversalCodeDescription CustomsQuantityUnit { get; set; }

        [XmlElement("CustomsValue")]
        public string CustomsValue { get; set; }

        [XmlElement("DataImportMatchingKey")]
        public string DataImportMatchingKey { get; set; }

        [XmlElement("Description")]
        public string Description { get; set; }

        [XmlElement("EntryInstructionLink")]
        public string EntryInstructionLink { get; set; }

        [XmlElement("EntryLineNumber")]
        public string EntryLineNumber { get; set; }

        [XmlElement("EntryNumber")]
        public string EntryNumber { get; set; }

        [XmlElement("HarmonisedCode")]
        public string HarmonisedCode { get; set; }

        [XmlElement("InvoiceQuantity")]
        public string InvoiceQuantity { get; set; }

        [XmlElement("InvoiceQuantityUnit")]
        public CDUniversalCodeDescription InvoiceQuantityUnit { get; set; }

        [XmlElement("LinePrice")]
        public string LinePrice { get; set; }

        [XmlElement("Link")]
        public string Link { get; set; }

        [XmlElement("Model")]
        public string Model { get; set; }

        [XmlElement("NetWeight")]
        public string NetWeight { get; set; }

        [XmlElement("NetWeightUnit")]
        public CDUniversalCodeDescription NetWeightUnit { get; set; }

        [XmlElement("OrderLineLink")]
        public string OrderLineLink { get; set; }

        [XmlElement("OrderNumber")]
        public string OrderNumber { get; set; }

        /// <summary>
        /// Points at another line's LineNo by value. Nothing here checks that the referenced line
        /// exists.
        /// </summary>
        [XmlElement("ParentLineNo")]
        public string ParentLineNo { get; set; }

        [XmlElement("PartNo")]
        public string PartNo { get; set; }

        [XmlElement("PreviousEntryLineNumber")]
        public string PreviousEntryLineNumber { get; set; }

        [XmlElement("PrimaryPreference")]
        public string PrimaryPreference { get; set; }

        [XmlElement("Procedure")]
        public string Procedure { get; set; }

        [XmlElement("SecondaryPreference")]
        public string SecondaryPreference { get; set; }

        [XmlElement("StateOfOrigin")]
        public CDUniversalCodeDescription StateOfOrigin { get; set; }

        [XmlElement("TaxType")]
        public CDUniversalCodeDescription TaxType { get; set; }

        [XmlElement("UnitPrice")]
        public string UnitPrice { get; set; }

        [XmlElement("ValuationCode")]
        public string ValuationCode { get; set; }

        [XmlElement("ValuationMarkup")]
        public string ValuationMarkup { get; set; }

        [XmlElement("Volume")]
        public string Volume { get; set; }

        [XmlElement("VolumeUnit")]
        public CDUniversalCodeDescription VolumeUnit { get; set; }

        [XmlElement("Weight")]
        public string Weight { get; set; }

        [XmlElement("WeightUnit")]
        public CDUniversalCodeDescription WeightUnit { get; set; }

        /// <summary>
        /// Each list is written only when it is non-null, under a wrapper named after the property.
        /// </summary>
        [XmlArrayItem("AddInfo")]
        public List<CDUniversalAddInfo> AddInfoCollection { get; set; }

        [XmlArrayItem("CustomsSupportingInformation")]
        public List<CDUniversalCustomsSupportingInformation> CustomsSupportingInformationCollection { get; set; }

        [XmlArrayItem("TaxOrFee")]
        public List<CDUniversalTaxOrFee> TaxOrFeeCollection { get; set; }
    }

    /// <summary>
    /// Customs supporting information such as certificates or permits, attached to invoice lines
    /// and entry lines. Dates and quantities are strings.
    /// </summary>
    public class CDUniversalCustomsSupportingInformation
    {
        [XmlElement("Category")]
        public CDUniversalCodeDescription Category { get; set; }

        [XmlElement("Country")]
        public CDUniversalCodeDescription Country { get; set; }

        [XmlElement("CustomsOffice")]
        public CDUniversalCodeDescription CustomsOffice { get; set; }

        [XmlElement("DateOfExpiry")]
        public string DateOfExpiry { get; set; }

        [XmlElement("DateOfIssue")]
        public string DateOfIssue { get; set; }

        [XmlElement("Description")]
        public string Description { get; set; }

        [XmlElement("LineNo")]
        public string LineNo { get; set; }

        [XmlElement("Procedure")]
        public CDUniversalCodeDescription Procedure { get; set; }

        [XmlElement("Quantity")]
        public string Quantity { get; set; }

        /// <summary>
        /// A second quantity with its own unit, UnitOfQuantity2, alongside the first pair.
        /// </summary>
        [XmlElement("Quantity2")]
        public string Quantity2 { get; set; }

        [XmlElement("ReferenceNumber")]
        public string ReferenceNumber { get; set; }

        [XmlElement("Status")]
        public CDUniversalCodeDescription Status { get; set; }

        [XmlElement("SubType")]
        public CDUniversalCodeDescription SubType { get; set; }

        [XmlElement("Tariff")]
        public string Tariff { get; set; }

        [XmlElement("Type")]
        public CDUniversalCodeDescription Type { get; set; }

        [XmlElement("UnitOfQuantity")]
        public CDUniversalCodeDescription UnitOfQuantity { get; set; }

        [XmlElement("UnitOfQuantity2")]
        public CDUniversalCodeDescription UnitOfQuantity2 { get; set; }

        [XmlElement("Value")]
        public string Value { get; set; }
    }

    /// <summary>
    /// Customs entry header. It holds status and dates, plus wrapped lists of extra data, entry
    /// lines and entry numbers.
    /// </summary>
    public class CDUniversalEntryHeader
    {
        [XmlElement("Type")]
        public CDUniversalCodeDescription Type { get; set; }

        [XmlElement("Reference")]
        public string Reference { get; set; }

        [XmlElement("BondValidToDate")]
        public string BondValidToDate { get; set; }

        [XmlElement("EntryInstructionLink")]
        public string EntryInstructionLink { get; set; }

        [XmlElement("EntryReleaseDate")]
        public string EntryReleaseDate { get; set; }

        [XmlElement("EntryStatus")]
        public CDUniversalCodeDescription EntryStatus { get; set; }

        [XmlElement("EntrySubmittedDate")]
        public string EntrySubmittedDate { get; set; }

        [XmlElement("MessageStatus")]
        public CDUniversalCodeDescription MessageStatus { get; set; }

        [XmlElement("TotalAmountPaid")]
        public string TotalAmountPaid { get; set; }

        [XmlArrayItem("AddInfo")]
        public List<CDUniversalAddInfo> AddInfoCollection { get; set; }

        /// <summary>
        /// Entry lines nest here and are written as EntryLine items inside an EntryLineCollection
        /// wrapper.
        /// </summary>
        [XmlArrayItem("EntryLine")]
        public List<CDUniversalEntryLine> EntryLineCollection { get; set; }

        [XmlArrayItem("EntryNumber")]
        public List<CDUniversalEntryNumber> EntryNumberCollection { get; set; }
    }

    /// <summary>
    /// Describes how entries are made. Link and EntryInstructionLink elsewhere hold string
    /// references to it.
    /// </summary>
    public class CDUniversalEntryInstruction
    {
        [XmlElement("DateOfValuation")]
        public string DateOfValuation { get; set; }

        [XmlElement("Description")]
        public string Description { get; set; }

        [XmlElement("Link")]
        public string Link { get; set; }

        [XmlElement("MergeBy")]
        public CDUniversalCodeDescription MergeBy { get; set; }

        [XmlElement("Style")]
        public string Style { get; set; }

        [XmlElement("SubStyle")]
        public CDUniversalCodeDescription SubStyle { get; set; }

        [XmlArrayItem("AddInfo")]
        public List<CDUniversalAddInfo> AddInfoCollection { get; set; }
    }

    /// <summary>
    /// One customs entry line. Duty rate and value fields are text.
    /// </summary>
    public class CDUniversalEntryLine
    {
        [XmlElement("LineNumber")]
        public string LineNumber { get; set; }

        [XmlElement("CustomsStatus")]
        public CDUniversalCodeDescription CustomsStatus { get; set; }

        [XmlElement("CustomsValue")]
        public string CustomsValue { get; set; }

        [XmlElement("Description")]
        public string Description { get; set; }

        [XmlElement("DutyRateFlatAmount")]
        public string DutyRateFlatAmount { get; set; }

        [XmlElement("DutyRateFlatAmountUnit")]
        public CDUniversalCodeDescription DutyRateFlatAmountUnit { get; set; }

        [XmlElement("DutyRatePercent")]
        public string DutyRatePercent { get; set; }

        [XmlElement("HarmonisedCode")]
        public string HarmonisedCode { get; set; }

        [XmlArrayItem("AddInfo")]
        public List<CDUniversalAddInfo> AddInfoCollection { get; set; }

        [XmlArrayItem("CustomsSupportingInformation")]
        public List<CDUniversalCustomsSupportingInformation> CustomsSupportingInformationCollection { get; set; }
    }

    /// <summary>
    /// An entry number with its type.
    /// </summary>
    public class CDUniversalEntryNumber
    {
        [XmlElement("Type")]
        public CDUniversalCodeDescription Type { get; set; }

        [XmlElement("Number")]
        public string Number { get; set; }

        /// <summary>
        /// A string, not a bool, so the flag is written exactly as given.
        /// </summary>
        [XmlElement("EntryIsSystemGenerated")]
        public string EntryIsSystemGenerated { get; set; }
    }

    /// <summary>
    /// An event message addressed to a data context. The two static builders below produce every
    /// instance shown in this code.
    /// </summary>
    public class CDUniversalEvent
    {
        /// <summary>
        /// CreateXUE and CreateXUEFromDocumentSet each fill this with a list of exactly one target.
        /// </summary>
        [XmlElement("DataContext", IsNullable = false)]
        public CDUniversalDataContext DataContext { get; set; }

        [XmlElement("EventTime", IsNullable = false)]
        public string EventTime { get; set; }

        [XmlElement("EventType", IsNullable = false)]
        public string EventType { get; set; }

        [XmlElement("EventReference", IsNullable = false)]
        public string EventReference { get; set; }

        /// <summary>
        /// Written as AttachedDocumentCollection holding AttachedDocument items. CreateXUE leaves
        /// it null, so no attachments element appears.
        /// </summary>
        [XmlArrayItem("AttachedDocument", IsNullable = false)]
        public List<CDUniversalAttachedDocument> AttachedDocumentCollection { get; set; }

        /// <summary>
        /// Excluded from the XML. Only the string EventType is written, and neither builder sets
        /// this property.
        /// </summary>
        [XmlIgnore]
        public UniversalEventCodesEnum UniversalEventCode { get; set; }

        /// <summary>
        /// Builds one event from request fields. A null request throws NullReferenceException on
        /// the first member access.
        /// </summary>
        public static CDUniversalEvent CreateXUE(CreateXUERequest request)
        {
            // EventTime is formatted with the en-US culture's general pattern (month/day/year,
            // then 12-hour time with AM/PM), so the text does not depend on the thread culture.
            // EventType is copied verbatim from UniversalEventCode.
            return new CDUniversalEvent
            {
                DataContext = new CDUniversalDataContext()
                {
                    DataTargetCollection = new List<CDUniversalDataTarget>()
                    {
                        new CDUniversalDataTarget() { Type = request.UniversalDataTargetType, Key = request.UniversalDataTargetKey }
                    }
                },
                EventTime = request.EventTime.ToString(new CultureInfo("en-US")),
                EventType = request.UniversalEventCode,
                EventReference = request.EventReference
            };
        }

        /// <summary>
        /// Builds one attachment event per request that has a DocumentStream. For example, three
        /// requests with the second stream null give two events, in input order. A null set throws
        /// when the loop starts.
        /// </summary>
        public static IEnumerable<CDUniversalEvent> CreateXUEFromDocumentSet(IEnumerable<CreateXUEFromDocumentRequest> createXUEFromDocumentRequestSet)
        {
            // Built eagerly, so all streams are read before the method returns, not when the
            // caller enumerates the result.
            List<CDUniversalEvent> result = new List<CDUniversalEvent>();

            // Each request is handled on its own. An exception from one request stops the whole
            // call, and no partial list is returned.
            foreach (CreateXUEFromDocumentRequest createXUEFromDocumentRequest in createXUEFromDocumentRequestSet)
            {
                // Requests without a stream are skipped silently and produce no event and no
                // error.
                if (createXUEFromDocumentRequest.DocumentStream != null)
                {

                    // ImageData is built from the stream EncodeStream returns, not from the raw
                    // FileStream.
                    Stream documentStream = createXUEFromDocumentRequest.DocumentStream.EncodeStream();
                    // Rewinds so that ReadToEnd starts at the beginning, whatever position the
                    // returned stream was left at.
                    documentStream.Position = 0;
                    // Disposing the StreamReader also disposes documentStream, because
                    // StreamReader closes its underlying stream by default.
                    using (StreamReader sr = new StreamReader(documentStream))
                    {
                        // The whole stream is held in memory as one string, so memory use grows
                        // with file size.
                        string base64data = sr.ReadToEnd();
                        // Unlike CreateXUE, the time here is the current UTC time formatted with
                        // the thread's current culture, EventType is always the name of the DDI
                        // enum member, and the request's EventTime, EventReference and
                        // UniversalEventCode are not used.
                        CDUniversalEvent universalEvent = new CDUniversalEvent
                        {
                            DataContext = new CDUniversalDataContext()
                            {
                                DataTargetCollection = new List<CDUniversalDataTarget>()
                                {
                                    new CDUniversalDataTarget() { Type = createXUEFromDocumentRequest.UniversalDataTargetType, Key = createXUEFromDocumentRequest.UniversalDataTargetKey }
                                }
                            },
                            EventTime = DateTime.UtcNow.ToString(),
                            EventType = UniversalEventCodesEnum.DDI.ToString(),
                            AttachedDocumentCollection = new List<CDUniversalAttachedDocument>()
                            {
                                new CDUniversalAttachedDocument()
                                {
                                    // File name, publish flag and document type are copied from
                                    // the request unchanged.
                                    FileName = createXUEFromDocumentRequest.FileName,
                                    IsPublished = createXUEFromDocumentRequest.IsPublished,
                                    Type = createXUEFromDocumentRequest.DocumentType,
                                    ImageData = base64data
                                }
                            }
                        };
                        // Added inside the using block, but only the string is kept, so disposing
                        // the stream afterwards does not affect the event.
                        result.Add(universalEvent);
                    }
                }
            }
            // Empty when the input is empty or when no request carries a stream.
            return result;
        }
    }

    /// <summary>
    /// An order reference with a sequence. Both are kept as text.
    /// </summary>
    public class CDUniversalOrderNumber
    {
        [XmlElement("OrderReference")]
        public string OrderReference { get; set; }

        [XmlElement("Sequence")]
        public string Sequence { get; set; }
    }

    /// <summary>
    /// A tax or fee on an invoice line. It holds the amount and its basis, plus coded method and
    /// override fields.
    /// </summary>
    public class CDUniversalTaxOrFee
    {
        [XmlElement("Type")]
        public CDUniversalCodeDescription Type { get; set; }

        [XmlElement("Amount")]
        public string Amount { get; set; }

        [XmlElement("BaseQuantity")]
        public string BaseQuantity { get; set; }

        [XmlElement("BaseQuantityUQ")]
        public CDUniversalCodeDescription BaseQuantityUQ { get; set; }

        [XmlElement("BaseValue")]
        public string BaseValue { get; set; }

        [XmlElement("MethodOfCalculation")]
        public CDUniversalCodeDescription MethodOfCalculation { get; set; }

        [XmlElement("MethodOfPayment")]
        public CDUniversalCodeDescription MethodOfPayment { get; set; }

        [XmlElement("RateReasonOverride")]
        public CDUniversalCodeDescription RateReasonOverride { get; set; }
    }

    /// <summary>
    /// A generic type/value string pair.
    /// </summary>
    public class CDUniversalTypeValue
    {
        [XmlElement("Type")]
        public string Type { get; set; }

        [XmlElement("Value")]
        public string Value { get; set; }
    }

    /// <summary>
    /// Dangerous-goods data. These properties have no attributes, so XmlSerializer writes each one
    /// as an element named after the property.
    /// </summary>
    public class CDUniversalUNDG
    {
        /// <summary>
        /// Flash point, class and group are held as text, with no range or format checks.
        /// </summary>
        public string FlashPoint { get; set; }

        public string IMOClass { get; set; }

        public CDUniversalCodeDescription MarinePollutant { get; set; }

        /// <summary>
        /// Always written as a bool, and false when unset.
        /// </summary>
        public bool PackedInLimitedQuantity { get; set; }

        public string PackingGroup { get; set; }

        public string PackQty { get; set; }

        public CDUniversalCodeDescription PackType { get; set; }

        public string ProperShippingName { get; set; }

        public string Standard { get; set; }

        public string State { get; set; }

        public string SubLabel1 { get; set; }

        public string SubLabel2 { get; set; }

        public string TechicalName { get; set; }

        public string UNDGCode { get; set; }

        public string Volume { get; set; }

        public CDUniversalCodeDescription VolumeUQ { get; set; }

        public string Weight { get; set; }

        public CDUniversalCodeDescription WeightUQ { get; set; }
    }

    /// <summary>
    /// Root of a message. It is written as a UniversalInterchange element in the given namespace,
    /// which a serializer for this type both emits and expects when reading.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "UniversalInterchange", IsNullable = false, Namespace = "http://www.cargowise.com/Schemas/Universal/2011/11")]
    public class CDUniversalShipmentInterchange : CDUniversalXmlBase
    {
        /// <summary>
        /// Header and Body are written in declared order. Either one is omitted when null.
        /// </summary>
        [XmlElement("Header")]
        public CDUniversalHeader Header { get; set; }

        [XmlElement("Body")]
        public CDUniversalBody Body { get; set; }
    }

    /// <summary>
    /// Empty base type for root message classes. It lets them be handled through one shared type.
    /// </summary>
    [Serializable]
    public abstract class CDUniversalXmlBase
    {
    }
}

namespace FensaLor.ValsaTra.Xml.UniversalXml.Requests
{
    /// <summary>
    /// Adds file data to the event request. The data target type and key come from the base class,
    /// and CreateXUEFromDocumentSet ignores the base's event code, reference and time.
    /// </summary>
    public class CreateXUEFromDocumentRequest : CreateXUERequest
    {
        /// <summary>
        /// Copied unchanged into the attachment's FileName.
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// When null, the request is skipped. When set, it is passed through EncodeStream, and the
        /// resulting stream is closed after reading.
        /// </summary>
        public FileStream DocumentStream { get; set; }
        /// <summary>
        /// Becomes the attachment's Type.
        /// </summary>
        public CDUniversalCodeDescription DocumentType { get; set; }
        /// <summary>
        /// Whether the attached document goes out as published.
        /// </summary>
        public bool IsPublished { get; set; }
    }

    /// <summary>
    /// Input for CreateXUE. The builders copy each field without checks.
    /// </summary>
    public class CreateXUERequest
    {
        /// <summary>
        /// Type and key form the single data target of the built event.
        /// </summary>
        public string UniversalDataTargetType { get; set; }
        public string UniversalDataTargetKey { get; set; }
        /// <summary>
        /// Copied as-is into EventType. It is not checked against UniversalEventCodesEnum.
        /// </summary>
        public string UniversalEventCode { get; set; }
        public string EventReference { get; set; }
        /// <summary>
        /// CreateXUE formats this with the en-US culture. Its Kind is not converted, so local and
        /// UTC values are written the same way.
        /// </summary>
        public DateTime EventTime { get; set; }
    }
}
