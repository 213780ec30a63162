/*
 * Staff assignment: an Action attribute, Role and Department text, the company under GlbCompany,
 * and a PersonResponsible element with a code and a login name.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeOrgStaffAssignments
    {
        #region [Properties]
        [XmlAttribute(AttributeName = "Action")]
        public String Action { get; set; }

        [XmlElement("Role")]
        public String Role { get; set; }

        [XmlElement("Department")]
        public String Department { get; set; }

        [XmlElement("GlbCompany")]
        public CDGlbCompany GlbCompany { get; set; }

        [XmlElement("PersonResponsible")]
        public CDNativePersonResponsible PersonResponsible { get; set; }

        #endregion
    }
}
