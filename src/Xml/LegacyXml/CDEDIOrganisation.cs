/*
 * Maps an EDI organisation: EDICode and OwnerCode as attributes, OrganisationDetails as a child
 * element, and lists of contacts and notes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Xml.NativeXml;

namespace FensaLor.ValsaTra.Xml.LegacyXml
{
    public class CDEDIOrganisation
    {
        [XmlElement("OrganisationDetails", IsNullable = false)]
        public CDNativeOrganisationDetails OrganisationDetails { get; set; }

        [XmlAttribute("EDICode")]
        public String EdiCode { get; set; }

        [XmlAttribute("OwnerCode")]
        public String OwnerCode { get; set; }

        /// <summary>
        /// With only XmlArrayItem, XmlSerializer writes a Contacts wrapper element holding one
        /// Contact element per item; Notes works the same way.
        /// </summary>
        [XmlArrayItem("Contact")]
        public List<CDNativeOrgDetailsContact> Contacts { get; set; }

        [XmlArrayItem("Note")]
        public List<CDNativeOrgDetailsNote> Notes { get; set; }
    }
}
