/*
 * Maps a job order header to native XML. It overrides the shared order properties of CDOrderRoot
 * and adds native-only fields: dates, milestones, custom fields, a line collection and party
 * references. Overrides that carry data are tagged as elements, while the overrides grouped at the
 * end are tagged XmlIgnore, so they stay on the object but are never written to or read from the
 * XML. Nearly every value, dates and numbers included, is a string, so text passes through without
 * parsing or format checks, and a null string is left out of the output.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Cargowise Job Order interface header data entity
    /// </summary>
    public class CDNativeJobOrderHeader : CDOrderRoot
    {
        /// <summary>
        /// Written as an Action attribute on the JobOrderHeader element rather than as a child
        /// element. A null value leaves the attribute out.
        /// </summary>
        [XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }


        /// <summary>
        /// The element is named PK in the XML while the property is Pk, so renaming the property
        /// leaves the document unchanged, but changing ElementName does not.
        /// </summary>
        [XmlElement(IsNullable = false, ElementName = "PK")]
        public string Pk { get; set; }

        /// <summary>
        /// Kept as a string rather than a bool, so whatever text the document holds is copied
        /// through unchanged, and a null value omits the element.
        /// </summary>
        [XmlElement()]
        public string IsCancelled { get; set; }

        /// <summary>
        /// Buyer contactname1
        /// </summary>
        [XmlElement()]
        public override string FirstBuyerContact { get; set; }

        /// <summary>
        /// Buyer contactname2
        /// </summary>
        [XmlElement()]
        public override string SecondBuyerContact { get; set; }

        /// <summary>
        /// Order number
        /// </summary>
        [XmlElement()]
        public override string OrderNumber { get; set; }

        /// <summary>
        /// Order number split
        /// </summary>
        [XmlElement()]
        public string OrderNumberSplit { get; set; }

        /// <summary>
        /// Dates in this class are strings, so no date format is imposed on read or write, and the
        /// text in the property is exactly what appears in the XML.
        /// </summary>
        [XmlElement()]
        public override string OrderDate { get; set; }

        [XmlElement()]
        public override string OrderStatus { get; set; }

        [XmlElement()]
        public string OrderGoodsDescription { get; set; }

       [XmlElement()]
        public override string TransportMode { get; set; }

        [XmlElement()]
        public override string ContainerMode { get; set; }

        [XmlElement()]
        public string BookingConfRef { get; set; }

        [XmlElement()]
        public string BookingConfDate { get; set; }

        [XmlElement()]
        public string ExWorksRequiredBy { get; set; }

        [XmlElement()]
        public override string DeliveryRequiredBy { get; set; }

        [XmlElement()]
        public string QuoteNumber { get; set; }

        [XmlElement()]
        public string InvoiceNumber { get; set; }

        [XmlElement()]
        public string InvoiceDate { get; set; }

        [XmlElement()]
        public string EstimatedExchangeRate { get; set; }

        [XmlElement()]
        public override string IncoTerm { get; set; }

        [XmlElement()]
        public string AdditionalTerms { get; set; }

        [XmlElement()]
        public string DepartureVoyage { get; set; }

        [XmlElement()]
        public string DepartureVesselCutoffDate { get; set; }

        [XmlElement()]
        public string IntermediateVoyage { get; set; }

        [XmlElement()]
        public string ArrivalVoyage { get; set; }

        [XmlElement()]
        public string ActualVolume { get; set; }

        [XmlElement()]
        public string UnitOfVolume { get; set; }

        [XmlElement()]
        public string ActualWeight { get; set; }

        [XmlElement()]
        public string UnitOfWeight { get; set; }

        [XmlElement()]
        public string Waybill { get; set; }

        [XmlElement()]
        public string MasterWaybill { get; set; }

        /// <summary>
        /// The XML element is ActualNbPacks even though the property is Packs, so code that looks
        /// for a Packs element in the document will not find one.
        /// </summary>
        [XmlElement("ActualNbPacks")]
        public string Packs { get; set; }

        [XmlElement()]
        public string PackType { get; set; }

        /// <summary>
        /// The E_ and A_ properties are plain string elements named exactly as the properties,
        /// underscores and digits included, so renaming one changes its element name.
        /// </summary>
        [XmlElement()]
        public string E_EXW { get; set; }

        [XmlElement()]
        public string A_EXW { get; set; }

        [XmlElement()]
        public string E_IST { get; set; }

        [XmlElement()]
        public string A_IST { get; set; }

        [XmlElement()]
        public string E_ARV_2ndIntermediate { get; set; }

        [XmlElement()]
        public string E_ARV_1stIntermediate { get; set; }

        [XmlElement()]
        public string E_DEP_2 { get; set; }

        [XmlElement()]
        public string E_DEP_3 { get; set; }

        [XmlElement()]
        public string E_RCV { get; set; }

        [XmlElement()]
        public string E_DEP { get; set; }

        [XmlElement()]
        public string E_ARV { get; set; }

        [XmlElement()]
        public string E_CCC { get; set; }

        [XmlElement()]
        public string E_CLR { get; set; }

        [XmlElement()]
        public string E_UNP { get; set; }

        [XmlElement()]
        public string E_PUP { get; set; }

        [XmlElement()]
        public string EstimateUserDate1 { get; set; }

        [XmlElement()]
        public string EstimateUserDate2 { get; set; }

        [XmlElement()]
        public string EstimateUserDate3 { get; set; }

        [XmlElement()]
        public string EstimateUserDate4 { get; set; }
        [XmlElement()]
        public string A_RCV { get; set; }

        [XmlElement()]
        public string A_DEP { get; set; }

        [XmlElement()]
        public string A_ARV { get; set; }

        [XmlElement()]
        public string A_CCC { get; set; }

        [XmlElement()]
        public string A_CLR { get; set; }

        [XmlElement()]
        public string A_UNP { get; set; }

        [XmlElement()]
        public string A_PUP { get; set; }

        [XmlElement()]
        public string ActualUserDate1 { get; set; }

        [XmlElement()]
        public string ActualUserDate2 { get; set; }

        [XmlElement()]
        public string ActualUserDate3 { get; set; }

        [XmlElement()]
        public string ActualUserDate4 { get; set; }

        [XmlElement()]
        public string FollowUpDate { get; set; }

        [XmlElement()]
        public override string CustomAttrib1 { get; set; }

        [XmlElement()]
        public override string CustomAttrib2 { get; set; }

        [XmlElement()]
        public override string CustomAttrib3 { get; set; }

        [XmlElement()]
        public override string CustomAttrib4 { get; set; }

        /// <summary>
        /// IsNullable false is also the XmlElement default, so this explicit form behaves like the
        /// bare attribute on the neighbouring properties: a null value writes no element.
        /// </summary>
        [XmlElement("CustomAttrib5", IsNullable = false)]
        public override string CustomAttrib5 { get; set; }

        [XmlElement()]
        public override string CustomDate1 { get; set; }

        [XmlElement()]
        public string CustomDate2 { get; set; }

        /// <summary>
        /// The custom decimals are strings, so a non-numeric value is written and read without
        /// error. Only CustomDecimal1 overrides a base member; the other four exist only in this
        /// class.
        /// </summary>
        [XmlElement("CustomDecimal1", IsNullable = false)]
        public override string CustomDecimal1 { get; set; }

        [XmlElement("CustomDecimal2", IsNullable = false)]
        public string CustomDecimal2 { get; set; }

        [XmlElement("CustomDecimal3", IsNullable = false)]
        public string CustomDecimal3 { get; set; }

        [XmlElement("CustomDecimal4", IsNullable = false)]
        public string CustomDecimal4 { get; set; }

        [XmlElement("CustomDecimal5", IsNullable = false)]
        public string CustomDecimal5 { get; set; }

        [XmlElement()]
        public string CustomFlag1 { get; set; }

        [XmlElement()]
        public string CustomFlag2 { get; set; }

        [XmlElement()]
        public string CustomFlag3 { get; set; }

        [XmlElement()]
        public string CustomFlag4 { get; set; }

        [XmlElement()]
        public string CustomFlag5 { get; set; }

        [XmlElement()]
        public string OrderType { get; set; }
        [XmlElement()]
        public string LegacySupport { get; set; }

        [XmlElement()]
        public string EndLegacySupport { get; set; }

        /// <summary>
        /// XmlArrayItem produces a JobOrderLineCollection wrapper with one JobOrderLine child per
        /// entry. A null list writes no wrapper, while an empty list writes an empty wrapper
        /// element.
        /// </summary>
        [XmlArrayItem("JobOrderLine")]
        public List<CDNativeOrderLine> JobOrderLineCollection { get; set; }

        /// <summary>
        /// Supplier, Buyer and SendingAgent share CDNativeOrgHeader, so they serialize with the
        /// same inner structure under different element names.
        /// </summary>
        [XmlElement()]
        public CDNativeOrgHeader Supplier { get; set; }

        [XmlElement()]
        public CDNativeOrgHeader Buyer { get; set; }

        /// <summary>
        /// PortOfDischarge, PortOfLoading and GoodsAvailableAt share CDNativeRefUnloco, and a null
        /// reference omits its element.
        /// </summary>
        [XmlElement()]
        public CDNativeRefUnloco PortOfDischarge { get; set; }

        [XmlElement()]
        public CDNativeRefUnloco PortOfLoading { get; set; }

        [XmlElement()]
        public CDNativeOrgHeader SendingAgent { get; set; }

        [XmlElement()]
        public CDNativeRefUnloco GoodsAvailableAt { get; set; }

        #region Ignore one system assignment properties in native xml

        /// <summary>
        /// Overriding a base property only to add XmlIgnore keeps it out of this type's XML, while
        /// code that works through CDOrderRoot can still read and write it.
        /// </summary>
        [XmlIgnore]
        public override string DischargePortString { get; set; }

        [XmlIgnore]
        public override string LoadPortString { get; set; }

        [XmlIgnore]
        public override string BuyerCode { get; set; }

        [XmlIgnore]
        public override string BuyerContact { get; set; }

        [XmlIgnore]
        public override string BuyerCompanyName { get; set; }

        [XmlIgnore]
        public override string SupplierCode { get; set; }

        [XmlIgnore]
        public override string ErrorMessage { get; set; }

        [XmlIgnore]
        public override string OutputErpSystem { get; set; }

        [XmlIgnore]
        public override string BassLineNumber { get; set; }

        /// <summary>
        /// Ignored DateTime values are never set from the XML, so after deserialization they keep
        /// whatever initial value the object was created with.
        /// </summary>
        [XmlIgnore]
        public override DateTime CreateTime { get; set; }

        [XmlIgnore]
        public override DateTime LastUpdateTime { get; set; }
       
        [XmlIgnore]
        public override string BassConverterAction{get;set;}

        /// <summary>
        /// The list of property names is also ignored, so it never appears as an element and is not
        /// restored when a document is read.
        /// </summary>
        [XmlIgnore]
        public override List<string> DifferencesPropertyNameSet { get; set; }
        #endregion
    }
}
