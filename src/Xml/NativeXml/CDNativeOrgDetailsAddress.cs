/*
 * One organisation address: its type as an attribute; address line, code, city, state, post code,
 * language and location as text elements; and the capabilities of this address.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Xml.LegacyXml;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeOrgDetailsAddress
    {
        #region [Properties] 

        [XmlAttribute(AttributeName = "AddressType")]
        public String AddressType { get; set; }

        [XmlElement(ElementName = "AddressLine1")]
        public String AddressLine1 { get; set; }

        [XmlElement(ElementName = "AddressCode")]
        public String AddressCode { get; set; }

        [XmlElement(ElementName = "CityOrSuburb")]
        public String CityOrSuburb { get; set; }

        [XmlElement(ElementName = "StateOrProvince")]
        public String StateOrProvince { get; set; }

        [XmlElement(ElementName = "PostCode")]
        public String PostCode { get; set; }

        [XmlElement(ElementName = "Language")]
        public String Language { get; set; }

        /// <summary>
        /// Location here is plain text, unlike the CDNativeLocation element that
        /// CDNativeOrganisationDetails uses.
        /// </summary>
        [XmlElement(ElementName = "Location")]
        public String Location { get; set; }

        /// <summary>
        /// Written as an AddressCapabilities wrapper holding AddressCapability items, each giving
        /// its type and whether it is the main address.
        /// </summary>
        [XmlArrayItem("AddressCapability")]
        public List<CDAddressCapability> AddressCapabilities { get; set; }
        #endregion
    }
}
