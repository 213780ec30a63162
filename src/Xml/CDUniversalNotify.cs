/*
 * Declares no members, so it serializes as an empty element.
 */
namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalNotify
    {
    }
}
