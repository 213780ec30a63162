/*
 * Has no members, so each DocAddress item is written as an empty element.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDDocAddresses
    {
        public CDDocAddresses() { }
    }
}
