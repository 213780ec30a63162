/*
 * Describes one packing line for XmlSerializer, which maps each public property to the child
 * element named in its attribute, plus a Content attribute. Measurements, quantities, prices and
 * references are plain strings, so their text is read and written exactly as it appears, with no
 * number parsing or formatting. Units, pack type, commodity and country are nested objects.
 * PackedItemCollection stays raw XML, and UNDG entries form a typed list. A property left null is
 * omitted on output.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Xml.UniversalXml;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalPackingLine
    {
        /// <summary>
        /// Written as an attribute on the packing line element itself rather than as a child
        /// element; a null value drops the attribute.
        /// </summary>
        [XmlAttribute("Content")] public string Content { get; set; }

        [XmlElement("Commodity")]
        public CDUniversalCommodity Commodity { get; set; }

        [XmlElement("ContainerLink")]
        public string ContainerLink { get; set; }

        [XmlElement("ContainerNumber")]
        public string ContainerNumber { get; set; }

        [XmlElement("ContainerPackingOrder")]
        public string ContainerPackingOrder { get; set; }

        [XmlElement("CountryOfOrigin")]
        public CDUniversalCountry CountryOfOrigin { get; set; }

        [XmlElement("DetailedDescription")]
        public string DetailedDescription { get; set; }

        [XmlElement("EndItemNo")]
        public string EndItemNo { get; set; }

        [XmlElement("ExportReferenceNumber")]
        public string ExportReferenceNumber { get; set; }

        [XmlElement("GoodsDescription")]
        public string GoodsDescription { get; set; }

        [XmlElement("HarmonisedCode")]
        public string HarmonisedCode { get; set; }

        /// <summary>
        /// Height, Length, Width and their Outturned counterparts are strings, so a value such as
        /// "1.50" keeps its trailing zero, and text that is not a number is still accepted.
        /// </summary>
        [XmlElement("Height")]
        public string Height { get; set; }

        [XmlElement("ImportReferenceNumber")]
        public string ImportReferenceNumber { get; set; }

        [XmlElement("ItemNo")]
        public string ItemNo { get; set; }

        [XmlElement("Length")]
        public string Length { get; set; }

        /// <summary>
        /// The unit objects are separate elements from the values they qualify, so LengthUnit,
        /// VolumeUnit and WeightUnit must be set alongside Length, Volume and Weight by whoever
        /// fills them.
        /// </summary>
        [XmlElement("LengthUnit")]
        public CDUniversalLengthUnit LengthUnit { get; set; }

        [XmlElement("LinePrice")]
        public string LinePrice { get; set; }

        [XmlElement("Link")]
        public string Link { get; set; }

        [XmlElement("LoadingMeters")]
        public string LoadingMeters { get; set; }

        [XmlElement("MarksAndNos")]
        public string MarksAndNos { get; set; }

        [XmlElement("OutturnComment")]
        public string OutturnComment { get; set; }

        [XmlElement("OutturnDamagedQty")]
        public string OutturnDamagedQty { get; set; }

        [XmlElement("OutturnedHeight")]
        public string OutturnedHeight { get; set; }

        [XmlElement("OutturnedLength")]
        public string OutturnedLength { get; set; }

        [XmlElement("OutturnedVolume")]
        public string OutturnedVolume { get; set; }

        [XmlElement("OutturnedWeight")]
        public string OutturnedWeight { get; set; }

        [XmlElement("OutturnedWidth")]
        public string OutturnedWidth { get; set; }

        [XmlElement("OutturnPillagedQty")]
        public string OutturnPillagedQty { get; set; }

        [XmlElement("OutturnQty")]
        public string OutturnQty { get; set; }

        [XmlElement("PackQty")]
        public string PackQty { get; set; }

        [XmlElement("PackType")]
        public CDUniversalPackType PackType { get; set; }

        [XmlElement("ReferenceNumber")]
        public string ReferenceNumber { get; set; }

        [XmlElement("Volume")]
        public string Volume { get; set; }

        [XmlElement("VolumeUnit")]
        public CDUniversalVolumeUnit VolumeUnit { get; set; }

        [XmlElement("Weight")]
        public string Weight { get; set; }

        [XmlElement("WeightUnit")]
        public CDuniversalWeightUnit WeightUnit { get; set; }

        [XmlElement("Width")]
        public string Width { get; set; }

        /// <summary>
        /// PackedItemCollection is kept as its XML element, child items included.
        /// </summary>
        [XmlAnyElement("PackedItemCollection")]
        public XmlElement PackedItemCollection { get; set; }

        /// <summary>
        /// With no XmlArray attribute, the wrapper element takes the property name, so items are
        /// written as an UNDGCollection element containing one UNDG element per list entry.
        /// </summary>
        [XmlArrayItem("UNDG")]
        public List<UniversalXml.CDUniversalUNDG> UNDGCollection { get; set; }
    }
}
