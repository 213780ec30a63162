/*
 * Holds one transport order comment, serialised as a lowercase commenttext element.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDTransportOrderComment
    {
        [XmlElement("commenttext", IsNullable = false)]
        public string CommentText { get; set; }
    }
}
