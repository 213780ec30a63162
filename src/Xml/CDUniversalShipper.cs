/*
 * Shipper type that reuses CDUniversalConsignee's members and XML mapping unchanged, adding
 * nothing of its own.
 */
using System.Xml;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalShipper : CDUniversalConsignee
    {
    }
}
