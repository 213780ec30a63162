/*
 * Shipped-on-board type whose XML shape comes entirely from CDUniversalCodeDescriptionBase.
 */
using System.Xml;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalShippedOnBoard : CDUniversalCodeDescriptionBase
    {
    }
}
