/*
 * Organisation data shared by carriers, local clients, consignees, consignors and EDI
 * organisations: name, location, and lists of addresses and registration numbers under Addresses
 * and RegistrationNumbers wrappers.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeOrganisationDetails
    {
        #region [Properties]
        [XmlElement("Name", IsNullable = false)]
        public String Name { get; set; }

        [XmlElement("Location")]
        public CDNativeLocation Location { get; set; }

        [XmlArrayItem("Address")]
        public List<CDNativeOrgDetailsAddress> Addresses { get; set; }

        [XmlArrayItem("RegistrationNumber")]
        public List<CDNativeRegistrationNumber> RegistrationNumbers { get; set; }

        #endregion
    }
}
