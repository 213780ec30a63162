/*
 * Inherits all of its members from CDUniversalCodeNameBase and adds none.
 */
namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalEventBranch : CDUniversalCodeNameBase
    {
    }
}
