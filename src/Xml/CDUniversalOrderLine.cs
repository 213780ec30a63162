/*
 * One line of an order. Quantities, prices, dimensions, volume and weight are all strings, and
 * each measure is paired with a separate CDUniversalUnit element rather than carrying a unit
 * inside the value. Nested objects hold the customs data, incoterm and status. Each element is
 * omitted when null, so a serialized line carries only what the caller filled in.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalOrderLine
    {
        /// <summary>
        /// Repeats the order number at line level; nothing here keeps it equal to the parent
        /// CDUniversalOrder.OrderNumber.
        /// </summary>
        [XmlElement("OrderNumber")]
        public string OrderNumber { get; set; }

        [XmlElement("AdditionalInformation")]
        public string AdditionalInformation { get; set; }

        [XmlElement("AdditionalTerms")]
        public string AdditionalTerms { get; set; }

        [XmlElement("CommercialInvoiceNumber")]
        public string CommercialInvoiceNumber { get; set; }

        [XmlElement("ConfirmationNumber")]
        public string ConfirmationNumber { get; set; }

        [XmlElement("ContainerNumber")]
        public string ContainerNumber { get; set; }

        [XmlElement("ContainerPackingOrder")]
        public string ContainerPackingOrder { get; set; }

        /// <summary>
        /// CDUniversalCustomsData has no members, so a non-null value writes an empty CustomsData
        /// element.
        /// </summary>
        [XmlElement("CustomsData")]
        public CDUniversalCustomsData CustomsData { get; set; }

        /// <summary>
        /// Quantities are strings, so comparing ExpectedQuantity with OrderedQty requires the
        /// caller to parse both.
        /// </summary>
        [XmlElement("ExpectedQuantity")]
        public string ExpectedQuantity { get; set; }

        [XmlElement("ExtendedLinePrice")]
        public string ExtendedLinePrice { get; set; }

        [XmlElement("IncoTerm")]
        public CDUniversalIncoTerm IncoTerm { get; set; }

        [XmlElement("InnerPacksQty")]
        public string InnerPacksQty { get; set; }

        [XmlElement("InnerPacksQtyUnit")]
        public CDUniversalUnit InnerPacksQtyUnit { get; set; }

        /// <summary>
        /// Line, split and sub-line numbers are separate strings; no uniqueness or ordering is
        /// enforced here.
        /// </summary>
        [XmlElement("LineNumber")]
        public string LineNumber { get; set; }

        [XmlElement("LineSplitNumber")]
        public string LineSplitNumber { get; set; }

        [XmlElement("OrderedQty")]
        public string OrderedQty { get; set; }

        [XmlElement("OrderedQtyUnit")]
        public CDUniversalUnit OrderedQtyUnit { get; set; }

        /// <summary>
        /// Among the package dimensions, only length has a unit element, PackageLengthUnit; height
        /// and width have none of their own.
        /// </summary>
        [XmlElement("PackageHeight")]
        public string PackageHeight { get; set; }

        [XmlElement("PackageLength")]
        public string PackageLength { get; set; }

        [XmlElement("PackageLengthUnit")]
        public CDUniversalUnit PackageLengthUnit { get; set; }

        [XmlElement("PackageQty")]
        public string PackageQty { get; set; }

        [XmlElement("PackageQtyUnit")]
        public CDUniversalUnit PackageQtyUnit { get; set; }

        [XmlElement("PackageWidth")]
        public string PackageWidth { get; set; }

        [XmlElement("PartAttribute1")]
        public string PartAttribute1 { get; set; }

        [XmlElement("PartAttribute2")]
        public string PartAttribute2 { get; set; }

        [XmlElement("PartAttribute3")]
        public string PartAttribute3 { get; set; }

        [XmlElement("QuantityMet")]
        public string QuantityMet { get; set; }

        [XmlElement("RequiredExWorks")]
        public string RequiredExWorks { get; set; }

        [XmlElement("RequiredInStore")]
        public string RequiredInStore { get; set; }

        [XmlElement("SpecialInstructions")]
        public string SpecialInstructions { get; set; }

        [XmlElement("Status")]
        public CDUniversalStatus Status { get; set; }

        [XmlElement("SubLineNumber")]
        public string SubLineNumber { get; set; }

        [XmlElement("SupplierConfirmedAcceptance")]
        public string SupplierConfirmedAcceptance { get; set; }

        [XmlElement("UnitPriceRecommended")]
        public string UnitPriceRecommended { get; set; }

        /// <summary>
        /// Volume and Weight are each followed by their own unit element.
        /// </summary>
        [XmlElement("Volume")]
        public string Volume { get; set; }

        [XmlElement("VolumeUnit")]
        public CDUniversalUnit VolumeUnit { get; set; }

        [XmlElement("Weight")]
        public string Weight { get; set; }

        [XmlElement("WeightUnit")]
        public CDUniversalUnit WeightUnit { get; set; }
    }
}
