/*
 * Describes one rate line for XmlSerializer. Weights, piece count and charges are plain strings,
 * while dimensions, goods nature, rate class and weight unit are nested objects.
 */
using System.Xml;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalRateLine
    {
        [XmlElement("ChargeableWeight")]
        public string ChargeableWeight { get; set; }

        [XmlElement("CommodityItem")]
        public string CommodityItem { get; set; }

        [XmlElement("Dimensions")]
        public CDUniversalDimensions Dimensions { get; set; }

        [XmlElement("GrossWeight")]
        public string GrossWeight { get; set; }

        [XmlElement("LineNumber")]
        public string LineNumber { get; set; }

        [XmlElement("NatureAndQtyOfGoodsType")]
        public CDUniversalNatureAndQtyOfGoodsType NatureAndQtyOfGoodsType { get; set; }

        [XmlElement("NoOfPiecesOrRCP")]
        public string NoOfPiecesOrRCP { get; set; }

        [XmlElement("RateChargeOrDiscount")]
        public string RateChargeOrDiscount { get; set; }

        [XmlElement("RateClass")]
        public CDUniversalRateClass RateClass { get; set; }

        [XmlElement("TotalCharge")]
        public string TotalCharge { get; set; }

        /// <summary>
        /// Uses the same CDuniversalWeightUnit type as CDUniversalPackingLine.WeightUnit. The unit
        /// is an element separate from the GrossWeight and ChargeableWeight text it qualifies.
        /// </summary>
        [XmlElement("WeightUnit")]
        public CDuniversalWeightUnit WeightUnit { get; set; }
    }
}
