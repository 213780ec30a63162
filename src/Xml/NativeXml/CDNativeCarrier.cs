/*
 * Carrier party: EDICode and OwnerCode go to XML attributes, while name, location, addresses and
 * registration numbers sit in a nested OrganisationDetails element.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeCarrier
    {
        #region [Properties]
        [XmlAttribute("EDICode")]
        public String EDICode { get; set; }

        [XmlAttribute("OwnerCode")]
        public String OwnerCode { get; set; }

        [XmlElement("OrganisationDetails")]
        public CDNativeOrganisationDetails OrganisationDetails { get; set; }

        #endregion
    }
}
