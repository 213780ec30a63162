/*
 * One shipment inside a consol, grouping its details, invoices, declaration and document data as
 * child elements; each stays null when its element is absent from the XML.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeShipment
    {
        [XmlElement("ShipmentDetails")]
        public CDNativeShipmentDetails ShipmentDetails { get; set; }
        [XmlElement("Invoices")]
        public CDNativeInvoices Invoices { get; set; }

        [XmlElement("Declaration")]
        public CDNativeDeclaration Declaration { get; set; }

        [XmlElement("DocData")]
        public CDNativeDocData DocData { get; set; }
    }
}
