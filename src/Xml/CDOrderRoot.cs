using System;
using System.Collections.Generic;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Order header values shared by the order formats; each format maps them to its own XML.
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
        public abstract string DischargePortString { get; set; }
        public abstract string LoadPortString { get; set; }
        public abstract string BuyerCode { get; set; }
        public abstract string BuyerContact { get; set; }
        public abstract string BuyerCompanyName { get; set; }
        public abstract string SupplierCode { get; set; }
        public abstract string ErrorMessage { get; set; }
        public abstract string OutputErpSystem { get; set; }
        public abstract string BassLineNumber { get; set; }
        public abstract string BassConverterAction { get; set; }
        public abstract DateTime CreateTime { get; set; }
        public abstract DateTime LastUpdateTime { get; set; }
        public abstract List<string> DifferencesPropertyNameSet { get; set; }
    }
}
