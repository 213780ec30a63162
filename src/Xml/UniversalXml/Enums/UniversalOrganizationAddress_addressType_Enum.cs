/*
 * Organization address types: documentary and pick-up/delivery addresses, each for importer and
 * for consignor.
 */
namespace FensaLor.ValsaTra.Xml.UniversalXml.Enums
{
    public enum UniversalOrganizationAddress_addressType_Enum
    {
        ImporterDocumentaryAddress, 
        ImporterPickUpDeliveryAddress, 
        ConsignorDocumentaryAddress, 
        ConsignorPickUpDeliveryAddress

    }
}
