/*
 * One shape for both consignee and consignor: an OrganisationDetails child element plus EDICode
 * and OwnerCode attributes; CDNativeShipmentDetails uses it for both parties under different
 * element names.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeConsigneeConsignor
    {
        #region [Properties]

        [XmlElement("OrganisationDetails")]
        public CDNativeOrganisationDetails OrganisationDetails { get; set; }

        [XmlAttribute(AttributeName = "EDICode")]
        public String EDICode { get; set; }

        [XmlAttribute(AttributeName = "OwnerCode")]
        public String OwnerCode { get; set; }

        #endregion
    }
}
