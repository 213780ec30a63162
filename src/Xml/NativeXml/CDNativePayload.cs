/*
 * Payload of the interchange: a Consols wrapper element holding one Consol element per consol.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativePayload
    {
        [XmlArrayItem("Consol",IsNullable = false)]
        public List<CDNativeConsol> Consols { get; set; }
    }
}
