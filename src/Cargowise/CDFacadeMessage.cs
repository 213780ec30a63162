/*
 * Describes one message for XmlSerializer: every scalar property becomes an attribute of the
 * message element, and InnerString becomes that element's text content.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Cargowise
{
    [Serializable]
    public class CDFacadeMessage
    {
        [XmlAttribute("ApplicationCode")]
        public string ApplicationCode { get; set; }

        [XmlAttribute("ClientID")]
        public string ClientID { get; set; }

        [XmlAttribute("TrackingID")]
        public Guid TrackingID { get; set; }

        [XmlAttribute("SchemaName")]
        public string SchemaName { get; set; }

        [XmlAttribute("SchemaType")]
        public string SchemaType { get; set; }

        [XmlAttribute("EmailSubject")]
        public string EmailSubject { get; set; }

        /// <summary>
        /// Serialized under the attribute name FullFilePath, the same name eHubMessageSerializer
        /// reads and writes for the file name.
        /// </summary>
        [XmlAttribute("FullFilePath")]
        public string FileName { get; set; }

        /// <summary>
        /// XmlText makes the string the element body, so it is escaped as text and not parsed as
        /// child elements.
        /// </summary>
        [XmlText]
        public string InnerString { get; set; }
    }
}
