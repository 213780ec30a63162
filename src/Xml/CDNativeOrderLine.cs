/*
 * Describes one job order line in native XML, written as a JobOrderLine item inside the header's
 * JobOrderLineCollection. The three leading XmlIgnore properties keep the order number, a line
 * number and an error message with the line in memory only. The other fields are elements named
 * after their properties. Nearly all of them are strings, so their text passes through unparsed,
 * and a null string omits its element.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Job Order Native Order Line data entity
    /// </summary>
    public class CDNativeOrderLine
    {
        /// <summary>
        /// Ignored by the serializer, so after a line is read from XML this is null until code sets
        /// it.
        /// </summary>
        [XmlIgnore()]
        public string OrderNumber { get; set; }

        [XmlIgnore()]
        public string BassLineNumber { get; set; }

        [XmlIgnore()]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Written as an attribute on the line element rather than as a child element. A null value
        /// leaves it out.
        /// </summary>
        [XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }

        [XmlElement()]
        public string LineNo { get; set; }

        [XmlElement()]
        public string SubLineNo { get; set; }

        [XmlElement()]
        public string Partno { get; set; }

        [XmlElement()]
        public string PartAttrib1 { get; set; }

        [XmlElement()]
        public string PartAttrib2 { get; set; }

        [XmlElement()]
        public string PartAttrib3 { get; set; }

        [XmlElement()]
        public string Description { get; set; }

        [XmlElement()]
        public string Quantity { get; set; }

        [XmlElement()]
        public string OrderUnitOfQty { get; set; }

        [XmlElement()]
        public string InnerPacks { get; set; }

        [XmlElement()]
        public string OuterPacks { get; set; }

        [XmlElement()]
        public string UnitOfWeight { get; set; }

        [XmlElement()]
        public string ItemPrice { get; set; }

        /// <summary>
        /// LinePrice is the only decimal on the line. As a value type it is always written, as 0
        /// when unset, and a document without the element leaves it at 0 on read.
        /// </summary>
        [XmlElement()]
        public decimal LinePrice { get; set; }

        /// <summary>
        /// The explicit IsNullable false matches the default, so a null drop date is simply
        /// omitted, just like the bare string fields.
        /// </summary>
        [XmlElement("LineDropDate", IsNullable = false)]
        public string LineDropDate { get; set; }

        [XmlElement()]
        public string QtyInvoiced { get; set; }

        [XmlElement()]
        public string QtyReceived { get; set; }

        [XmlElement()]
        public string LineStatus { get; set; }

        /// <summary>
        /// 特别交代信息
        /// </summary>
        [XmlElement()]
        public string SpecialInstructions { get; set; }

        [XmlElement()]
        public string AdditionalInformation { get; set; }

        /// <summary>
        /// The line has six custom attributes, one more than the header's five, and each is a
        /// separate optional string element.
        /// </summary>
        [XmlElement()]
        public string CustomAttrib1 { get; set; }

        [XmlElement()]
        public string CustomAttrib2 { get; set; }

        [XmlElement()]
        public string CustomAttrib3 { get; set; }

        [XmlElement()]
        public string CustomAttrib4 { get; set; }

        [XmlElement()]
        public string CustomAttrib5 { get; set; }

        [XmlElement()]
        public string CustomAttrib6 { get; set; }

        [XmlElement()]
        public string CustomTextBlob1 { get; set; }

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
        public string CustomDate1 { get; set; }

        [XmlElement()]
        public string CustomDate2 { get; set; }

        [XmlElement()]
        public string CustomDate3 { get; set; }

        [XmlElement()]
        public string CustomDate4 { get; set; }

        [XmlElement()]
        public string CustomDate5 { get; set; }

        /// <summary>
        /// The custom decimals on the line are also strings, so a value such as 12.50, or an empty
        /// string, is copied as it stands with no numeric check.
        /// </summary>
        [XmlElement()]
        public string CustomDecimal1 { get; set; }

        [XmlElement()]
        public string CustomDecimal2 { get; set; }

        [XmlElement()]
        public string CustomDecimal3 { get; set; }

        [XmlElement()]
        public string CustomDecimal4 { get; set; }

        [XmlElement()]
        public string CustomDecimal5 { get; set; }

        [XmlElement()]
        public string ContainerNumber { get; set; }

        [XmlElement()]
        public string ContainerPackingOrder { get; set; }

        [XmlElement()]
        public string CommercialInvoiceNo { get; set; }

        [XmlElement()]
        public string LineSplitNumber { get; set; }

        [XmlElement()]
        public string InnerPacksUQ { get; set; }

        [XmlElement()]
        public string OuterPacksUQ { get; set; }

        [XmlElement()]
        public string ItemPriceFactor { get; set; }

        [XmlElement()]
        public string INCO { get; set; }

        [XmlElement()]
        public string AdditionalTerms { get; set; }

        [XmlElement()]
        public string ConfirmationNum { get; set; }

        [XmlElement()]
        public  string HSCode { get; set; }

        [XmlElement()]
        public string EANUPC { get; set; }

        [XmlElement()]
        public string ConfirmationDate { get; set; }

        [XmlElement()]
        public string ExWorksDate { get; set; }

        /// <summary>
        /// The three outer pack dimensions and their unit are independent strings. Nothing here
        /// ties a length to OuterPackUnitOfDimension or checks that the unit is set.
        /// </summary>
        [XmlElement()]
        public string OuterPackLength { get; set; }

        [XmlElement()]
        public string OuterPackHeight { get; set; }

        [XmlElement()]
        public string OuterPackWidth { get; set; }

        [XmlElement()]
        public string OuterPackUnitOfDimension { get; set; }

        /// <summary>
        /// The header uses CDNativeOrgHeader for its parties, but the line's Supplier is a
        /// CDNativeOrganization, the same type the body lists. A null value omits it.
        /// </summary>
        [XmlElement()]
        public CDNativeOrganization Supplier { get; set; }
    }
}
