/*
 * One container's details: count, number, type, load mode, weights with their units, seals and
 * delivery options. Numeric members are value types, so they are always serialised, as 0 when
 * unset; strings and nested unit objects are omitted when null.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalContainer
    {
        [XmlElement("ContainerCount", IsNullable = false)]
        public Int32 ContainerCount { get; set; }

        [XmlElement("ContainerNumber", IsNullable = false)]
        public String ContainerNumber { get; set; }

        [XmlElement("ContainerType", IsNullable = false)]
        public CDUniversalContainerType ContainerType { get; set; }

        /// <summary>
        /// The C# name FclLclAir maps to the FCL_LCL_AIR element, so the attribute name has to stay
        /// for the XML to match.
        /// </summary>
        [XmlElement("FCL_LCL_AIR", IsNullable = false)]
        public CDUniversalFCL_LCL_AIR FclLclAir { get; set; }

        [XmlElement("GoodsWeight", IsNullable = false)]
        public decimal GoodsWeight { get; set; }

        [XmlElement("GrossWeight", IsNullable = false)]
        public decimal GrossWeight { get; set; }

        /// <summary>
        /// Code uses this member as LenghtUnit while the XML element is LengthUnit; the XmlElement
        /// name, not the property name, decides what is serialised.
        /// </summary>
        [XmlElement("LengthUnit", IsNullable = false)]
        public CDUniversalUnit LenghtUnit { get; set; }

        [XmlElement("Link", IsNullable = false)]
        public decimal Link { get; set; }

        [XmlElement("Seal", IsNullable = false)]
        public String Seal { get; set; }

        [XmlElement("SecondSeal", IsNullable = false)]
        public String SecondSeal { get; set; }

        [XmlElement("TareWeight", IsNullable = false)]
        public decimal TareWeight { get; set; }

        [XmlElement("VolumeUnit", IsNullable = false)]
        public CDUniversalUnit VolumeUnit { get; set; }

        [XmlElement("WeightUnit", IsNullable = false)]
        public CDUniversalUnit WeightUnit { get; set; }

        [XmlElement("EmptyRequired", IsNullable = false)]
        public string EmptyRequired { get; set; }

        [XmlElement("DeliveryMode", IsNullable = false)]
        public string DeliveryMode { get; set; }
    }
}
