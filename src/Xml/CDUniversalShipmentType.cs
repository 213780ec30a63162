/*
 * Adds nothing to CDUniversalCodeDescriptionBase; CDUniversalShipment.ShipmentType uses
 * CDUniversalCodeDescription instead.
 */
using System.Xml;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalShipmentType : CDUniversalCodeDescriptionBase
    {
    }
}
