/*
 * Service level type whose XML shape is entirely inherited from CDUniversalCodeDescriptionBase.
 */
using System.Xml;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalServiceLevel : CDUniversalCodeDescriptionBase
    {
    }
}
