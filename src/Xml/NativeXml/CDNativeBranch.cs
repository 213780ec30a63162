/*
 * Has no members, so a Branch element is written empty and any content it has is skipped on read.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeBranch
    {

    }
}
