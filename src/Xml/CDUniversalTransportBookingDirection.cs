/*
 * Code and Description pair bound to child elements of the same names for XmlSerializer.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml {
    [Serializable]
    public class CDUniversalTransportBookingDirection
    {
        [XmlElement("Code")]
        public string Code { get; set; }

        [XmlElement("Description")]
        public string Description { get; set; }
    }
}
