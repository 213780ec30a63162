/*
 * Postal and contact record for an organization: address lines, city, state, postcode and phone
 * numbers are strings, while country, port and screening status are nested objects and
 * registration numbers form a wrapped list. Each reference-typed member is left out when null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalOrganizationAddress
    {
        /// <summary>
        /// AddressType, AddressShortCode, UniversalOfficeCode and OrganizationCode are identifying
        /// codes kept as plain strings with no format check.
        /// </summary>
        [XmlElement("AddressType", IsNullable = false)]
        public string AddressType { get; set; }

        [XmlElement("AddressShortCode", IsNullable = false)]
        public string AddressShortCode { get; set; }

        [XmlElement("UniversalOfficeCode", IsNullable = false)]
        public string UniversalOfficeCode { get; set; }

        [XmlElement("OrganizationCode", IsNullable = false)]
        public string OrganizationCode { get; set; }

        [XmlElement("Address1", IsNullable = false)]
        public string Address1 { get; set; }

        [XmlElement("Address2", IsNullable = false)]
        public string Address2 { get; set; }

        /// <summary>
        /// A bool, so it is always written, as false when unset, even if every other element is
        /// null.
        /// </summary>
        [XmlElement("AddressOverride")]
        public bool AddressOverride { get; set; }

        [XmlElement("City", IsNullable = false)]
        public string City { get; set; }

        [XmlElement("CompanyName", IsNullable = false)]
        public string CompanyName { get; set; }

        [XmlElement("Contact", IsNullable = false)]
        public string Contact { get; set; }

        [XmlElement("Country", IsNullable = false)]
        public CDUniversalCountry Country { get; set; }

        [XmlElement("Email", IsNullable = false)]
        public string Email { get; set; }

        [XmlElement("Fax", IsNullable = false)]
        public string Fax { get; set; }

        [XmlElement("Mobile", IsNullable = false)]
        public string Mobile { get; set; }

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

        /// <summary>
        /// Written as a RegistrationNumberCollection wrapper with one RegistrationNumber child per
        /// item; IsNullable = false applies to the items.
        /// </summary>
        [XmlArrayItem("RegistrationNumber", IsNullable = false)]
        public List<CDUniversalRegistrationNumber> RegistrationNumberCollection { get; set; }
    }
}
