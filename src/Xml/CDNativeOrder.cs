/*
 * Wraps one order in the native body as a version attribute plus a JobOrderHeader element. Its
 * three XmlIgnore properties travel with the object in memory but are never written to or read
 * from the XML.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Cargowise Job Order native Order data entity
    /// </summary>
    public class CDNativeOrder
    {
        [XmlIgnore()]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// This OutputErpSystem is an enum, while the header's override of the same name is a
        /// string, so the two hold separate values.
        /// </summary>
        [XmlIgnore()]
        public CDERPSystemEnum OutputErpSystem { get; set; }

        [XmlIgnore()]
        public string BassLineNumber { get; set; }

        [XmlAttribute(AttributeName = "version")]
        public string Version { get; set; }

        [XmlElement("JobOrderHeader")]
        public CDNativeJobOrderHeader NativeJobOrderHeader { get; set; }
    }
}
