/*
 * Bill container pack with bill and master bill numbers as text elements and a pack quantity as an
 * integer element.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeBillContainerPack
    {
        [XmlElement("BillNumber")]
        public String BillNumber { get; set; }

        [XmlElement("MasterBillNumber")]
        public String MasterBillNumber { get; set; }

        /// <summary>
        /// Int32 cannot be null, so this element is always written, as 0 when unset.
        /// </summary>
        [XmlElement("BillContainerPack")]
        public Int32 PackQty { get; set; }
    }
}
