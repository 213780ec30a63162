/*
 * Root document holding a list of organisation entries; the list serialises as a
 * SpecificArDebtorGroupOrganizationSet wrapper element with one SpecificArDebtorGroupOrganization
 * child per entry.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    [XmlRoot(ElementName = "CDSpecificArDebtorGroupOrganizations", IsNullable = false)]
    public class CDSpecificArDebtorGroupOrganizations
    {
        [XmlArrayItem(ElementName = "SpecificArDebtorGroupOrganization", IsNullable = false)]
        public List<CDSpecificArDebtorGroupOrganization> SpecificArDebtorGroupOrganizationSet { get; set; }
    }
}
