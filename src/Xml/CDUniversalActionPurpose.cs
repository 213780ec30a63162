/*
 * Inherits Code and Description from the base and adds no members.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalActionPurpose : CDUniversalCodeDescriptionBase
    {
    }
}
