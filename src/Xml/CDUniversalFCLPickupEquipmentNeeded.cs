/*
 * Reuses the delivery equipment Code and Description members unchanged and adds none.
 */
namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalFCLPickupEquipmentNeeded : CDUniversalFCLDeliveryEquipmentNeeded
    {
    }
}
