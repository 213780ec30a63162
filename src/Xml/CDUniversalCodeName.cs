/*
 * Declares no members; its content comes from CDUniversalCodeNameBase.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalCodeName : CDUniversalCodeNameBase
    {
    }
}
