/*
 * Carries one organisation's three code strings as XML child elements; with IsNullable false,
 * XmlSerializer leaves out a null property instead of writing xsi:nil.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDSpecificArDebtorGroupOrganization
    {
        [XmlElement(ElementName = "OrgCode", IsNullable = false)]
        public string OrgCode { get; set; }

        [XmlElement(ElementName = "ArDebtorGroup", IsNullable = false)]
        public string ArDebtorGroup { get; set; }

        [XmlElement(ElementName = "CompanyCode", IsNullable = false)]
        public string CompanyCode { get; set; }
    }
}
