/*
 * Has no properties, so an Invoices element is written empty.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeInvoices
    {
        public CDNativeInvoices() { }
    }
}
