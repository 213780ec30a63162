/*
 * Order header with number, client reference, split number and status, plus its lines wrapped in
 * an OrderLineCollection element with one OrderLine child per item.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalOrder
    {
        [XmlElement("OrderNumber")]
        public string OrderNumber { get; set; }

        [XmlElement("ClientReference")]
        public string ClientReference { get; set; }

        [XmlElement("OrderNumberSplit")]
        public string OrderNumberSplit { get; set; }

        [XmlElement("Status")]
        public CDUniversalStatus Status { get; set; }

        [XmlArrayItem("OrderLine")]
        public List<CDUniversalOrderLine> OrderLineCollection { get; set; }
    }
}
