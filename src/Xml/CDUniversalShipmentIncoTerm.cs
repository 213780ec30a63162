/*
 * Adds nothing to CDUniversalCodeDescriptionBase; CDUniversalShipment.ShipmentIncoTerm uses
 * CDUniversalCodeDescription instead.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalShipmentIncoTerm : CDUniversalCodeDescriptionBase
    {
    }
}
