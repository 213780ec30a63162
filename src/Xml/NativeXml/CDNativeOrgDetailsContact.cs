/*
 * One contact of an organisation: name, language, notify mode, job title, attachment type and
 * email address, each as a text element.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeOrgDetailsContact
    {
        #region [Properties]
        /// <summary>
        /// All properties are strings, so any element missing on read just leaves its property
        /// null.
        /// </summary>
        [XmlElement(ElementName = "Name")]
        public String Name { get; set; }

        [XmlElement(ElementName = "Language")]
        public String Language { get; set; }

        [XmlElement(ElementName = "NotifyMode")]
        public String NotifyMode { get; set; }

        [XmlElement(ElementName = "JobTitle")]
        public String JobTitle { get; set; }

        [XmlElement(ElementName = "AttachmentType")]
        public String AttachmentType { get; set; }

        [XmlElement(ElementName = "EmailAddress")]
        public String EmailAddress { get; set; }

        #endregion
    }
}
