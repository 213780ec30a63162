/*
 * Inherits all of its members from CDUniversalCodeDescriptionBase and adds none.
 */
namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalEventType : CDUniversalCodeDescriptionBase
    {
    }
}
