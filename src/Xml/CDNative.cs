using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Cargowise Job Order native data entity
    /// </summary>
    public class CDNative
    {
        /// <summary>
        /// Header and Body are written in declaration order, so reordering these properties changes
        /// the element order.
        /// </summary>
        [XmlElement(IsNullable = false)]
        public CDNativeHeader Header { get; set; }

        [XmlElement(IsNullable = false)]
        public CDNativeBody Body { get; set; }
    }
}
