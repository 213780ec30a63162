/*
 * Local client party, holding only its OrganisationDetails element.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeLocalClient
    {
        [XmlElement("OrganisationDetails")]
        public CDNativeOrganisationDetails OrganisationDetails { get; set; }
    }
}
