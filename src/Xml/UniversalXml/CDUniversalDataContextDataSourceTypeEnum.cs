/*
 * Data source types of a universal data context: forwarding shipment or consol.
 */
namespace FensaLor.ValsaTra.Xml.UniversalXml
{
    public enum CDUniversalDataContextDataSourceTypeEnum
    {
        ForwardingShipment,
        ForwardingConsol
    }
}
