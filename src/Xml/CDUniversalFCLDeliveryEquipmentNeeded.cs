/*
 * Code and description pair; CDUniversalFCLPickupEquipmentNeeded derives from it to reuse both
 * members.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalFCLDeliveryEquipmentNeeded
    {
        [XmlElement("Code")]
        public string Code { get; set; }

        [XmlElement("Description")]
        public string Description { get; set; }
    }
}
