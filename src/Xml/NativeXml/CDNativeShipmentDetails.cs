/*
 * Main data of a shipment, each mapped to a child element: transport mode, origin and destination
 * ports, consignee and consignor, pack counts, weight, volume and chargeable weight, goods
 * description, service level, incoterm, agent reference, document addresses, shipment type, sales
 * rep and local client.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Xml.LegacyXml;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeShipmentDetails
    {
        #region [Properties]
        [XmlElement("TransportMode")]
        public string TransportMode { get; set; }

        [XmlElement("PortOfOrigin")]
        public CDNativePortOfLoading PortOfOrigin { get; set; }

        [XmlElement("PortOfDestination")]
        public CDNativePortOfLoading PortOfDestination { get; set; }

        /// <summary>
        /// Consignee and Consignor share CDNativeConsigneeConsignor, so both parties carry the same
        /// organisation details and codes.
        /// </summary>
        [XmlElement("Consignee")]
        public CDNativeConsigneeConsignor Consignee { get; set; }

        [XmlElement("Consignor")]
        public CDNativeConsigneeConsignor Consignor { get; set; }

        /// <summary>
        /// The int and decimal properties cannot be null: XmlSerializer always writes them, as 0
        /// when unset, and a missing element leaves 0 on read.
        /// </summary>
        [XmlElement("TotalInnerPacksQty")]
        public int TotalInnerPacksQty { get; set; }

        [XmlElement("TotalOuterPacksQty")]
        public int TotalOuterPacksQty { get; set; }

        [XmlElement("Weight")]
        public decimal Weight { get; set; }

        [XmlElement("Volume")]
        public decimal Volume { get; set; }

        [XmlElement("GoodsDescription")]
        public string GoodsDescription { get; set; }

        [XmlElement("ChargeableWeight")]
        public decimal ChargeableWeight { get; set; }

        [XmlElement("ServiceLevel")]
        public string ServiceLevel { get; set; }

        [XmlElement("Incoterm")]
        public string Incoterm { get; set; }

        [XmlElement("AgentReference")]
        public string AgentReference { get; set; }

        /// <summary>
        /// Written as a DocAddresses wrapper with DocAddress items, which have no content.
        /// </summary>
        [XmlArrayItem("DocAddress")]
        public List<CDDocAddresses> DocAddresses { get; set; }

        [XmlElement("ShipmentType")]
        public string ShipmentType { get; set; }

        [XmlElement("SalesRep")]
        public String SalesRep { get; set; }

        [XmlElement("LocalClient")]
        public CDNativeLocalClient LocalClient { get; set; }

        #endregion
    }
}
