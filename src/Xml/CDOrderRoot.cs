/*
 * Declares the order header that every order format must supply, as abstract properties with no
 * storage, so each subclass picks its own backing fields and XML element mapping. Order, delivery
 * and custom dates and the custom decimal are plain strings, so parsing and formatting are left to
 * each format. Only CreateTime and LastUpdateTime are typed as DateTime.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Order header values shared by the order formats; each format maps them to its own XML. The
    /// ignored ones are in-memory values of the converters and are never written.
    /// </summary>
    public abstract class CDOrderRoot
    {
        public abstract string FirstBuyerContact { get; set; }
        public abstract string SecondBuyerContact { get; set; }
        public abstract string OrderNumber { get; set; }
        public abstract string OrderDate { get; set; }
        public abstract string OrderStatus { get; set; }
        public abstract string TransportMode { get; set; }
        public abstract string ContainerMode { get; set; }
        public abstract string DeliveryRequiredBy { get; set; }
        public abstract string IncoTerm { get; set; }
        public abstract string CustomAttrib1 { get; set; }
        public abstract string CustomAttrib2 { get; set; }
        public abstract string CustomAttrib3 { get; set; }
        public abstract string CustomAttrib4 { get; set; }
        public abstract string CustomAttrib5 { get; set; }
        public abstract string CustomDate1 { get; set; }
        public abstract string CustomDecimal1 { get; set; }
        /// <summary>
        /// Every member from here down is marked XmlIgnore, so a value a format has to write
        /// belongs above this point and one only the converters use belongs below it.
        /// </summary>
        [XmlIgnore]
        public abstract string DischargePortString { get; set; }
        [XmlIgnore]
        public abstract string LoadPortString { get; set; }
        [XmlIgnore]
        public abstract string BuyerCode { get; set; }
        [XmlIgnore]
        public abstract string BuyerContact { get; set; }
        [XmlIgnore]
        public abstract string BuyerCompanyName { get; set; }
        [XmlIgnore]
        public abstract string SupplierCode { get; set; }
        [XmlIgnore]
        public abstract string ErrorMessage { get; set; }
        [XmlIgnore]
        public abstract string OutputErpSystem { get; set; }
        [XmlIgnore]
        public abstract string BassLineNumber { get; set; }
        [XmlIgnore]
        public abstract string BassConverterAction { get; set; }
        [XmlIgnore]
        public abstract DateTime CreateTime { get; set; }
        [XmlIgnore]
        public abstract DateTime LastUpdateTime { get; set; }
        /// <summary>
        /// No initializer exists at this level, so whether the list starts null or empty depends on
        /// the subclass.
        /// </summary>
        [XmlIgnore]
        public abstract List<string> DifferencesPropertyNameSet { get; set; }
    }
}
