/*
 * Has no properties, so each Event item is written empty and its content is skipped on read.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeEvent
    {
        public CDNativeEvent()
        {

        }
    }
}
