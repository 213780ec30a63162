/*
 * Describes one address as XmlSerializer child elements. Text fields are plain strings; country,
 * port, registration type and screening status are nested objects; registration numbers are a
 * list. Null strings and objects are left out of the output. AddressOverride is a bool, so it is
 * always written, as false when unset, and the XML cannot tell an unset override from an explicit
 * false.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalAddress
    {
        [XmlElement("AddressType", IsNullable = false)]
        public string AddressType { get; set; }

        [XmlElement("AddressShortCode", IsNullable = false)]
        public string AddressShortCode { get; set; }

        [XmlElement("OrganizationCode", IsNullable = false)]
        public string OrganizationCode { get; set; }

        [XmlElement("Address1", IsNullable = false)]
        public string Address1 { get; set; }

        [XmlElement("Address2", IsNullable = false)]
        public string Address2 { get; set; }

        [XmlElement("AddressOverride", IsNullable = false)]
        public bool AddressOverride { get; set; }

        [XmlElement("City", IsNullable = false)]
        public string City { get; set; }

        [XmlElement("CompanyName", IsNullable = false)]
        public string CompanyName { get; set; }

        [XmlElement("Country", IsNullable = false)]
        public CDUniversalCountry Country { get; set; }

        [XmlElement("Email", IsNullable = false)]
        public string Email { get; set; }

        [XmlElement("Fax", IsNullable = false)]
        public string Fax { get; set; }

        /// <summary>
        /// With no XmlArray attribute, the list is wrapped in a RegistrationNumberCollection
        /// element with one RegistrationNumber child per entry. A null list is omitted, and an
        /// empty list writes an empty wrapper.
        /// </summary>
        [XmlArrayItem("RegistrationNumber", IsNullable = false)]
        public List<CDUniversalRegistrationNumber> RegistrationNumberCollection { get; set; }

        [XmlElement("GovRegNum", IsNullable = false)]
        public string GovRegNum { get; set; }

        [XmlElement("GovRegNumType", IsNullable = false)]
        public CDUniversalGovRegNumType GovRegNumType { get; set; }

        [XmlElement("Phone", IsNullable = false)]
        public string Phone { get; set; }

        [XmlElement("Port", IsNullable = false)]
        public CDUniversalPort Port { get; set; }

        [XmlElement("Postcode", IsNullable = false)]
        public string Postcode { get; set; }

        [XmlElement("ScreeningStatus", IsNullable = false)]
        public CDUniversalScreeningStatus ScreeningStatus { get; set; }

        [XmlElement("State", IsNullable = false)]
        public string State { get; set; }
    }
}
