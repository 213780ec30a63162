/*
 * Data target types: forwarding shipment, forwarding consolidation or customs declaration.
 */
namespace FensaLor.ValsaTra.Xml.UniversalXml.Extensions
{
    public enum UniversalDataTargetTypeEnum
    {
        ForwardingShipment,
        ForwardingConsolidation,
        CustomsDeclaration
    }
}
