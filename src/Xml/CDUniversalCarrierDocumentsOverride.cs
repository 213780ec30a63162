/*
 * Wraps a single air waybill header under an AWBHeader element.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalCarrierDocumentsOverride
    {
        [XmlElement("AWBHeader")]
        public CDUniversalAWBHeader AWBHeader { get; set; }
    }
}
