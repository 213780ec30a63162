/*
 * Source block of the interchange header: enterprise and company codes, origin server, login name
 * and login user name, and an EDI organisation, each as a child element.
 */
using System.Xml.Serialization;
using FensaLor.ValsaTra.Xml.NativeXml;


namespace FensaLor.ValsaTra.Xml.LegacyXml
{
    public class CDInterchangeInfoSource
    {
        /// <summary>
        /// IsNullable = false makes XmlSerializer leave out an element whose property is null
        /// rather than write it marked as nil.
        /// </summary>
        [XmlElement("EnterpriseCode", IsNullable = false)]
        public string EnterpriseCode { get; set; }
        [XmlElement("CompanyCode", IsNullable = false)]
        public string CompanyCode { get; set; }
        [XmlElement("OriginServer", IsNullable = false)]
        public string OriginServer { get; set; }
        [XmlElement("LoginName", IsNullable = false)]
        public string LoginName { get; set; }
        [XmlElement("LoginUserName", IsNullable = false)]
        public string LoginUserName { get; set; }
        [XmlElement("EDIOrganisation", IsNullable = false)]
        public CDEDIOrganisation EDIOrganisation { get; set; }
    }
}
