/*
 * Declaration block of a shipment: bill container packs under a BillContainerPacks wrapper
 * element, plus a Branch element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeDeclaration
    {
        [XmlArrayItem("BillContainerPack")]
        public List<CDNativeBillContainerPack>
            BillContainerPacks
        { get; set; }

        [XmlElement("Branch")]
        public CDNativeBranch Branch { get; set; }
    }
}
