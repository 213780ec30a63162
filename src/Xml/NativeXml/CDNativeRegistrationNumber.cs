/*
 * One registration of an organisation: country of registration, number type and number, each as a
 * text element.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeRegistrationNumber
    {
        [XmlElement("CountryOfRegistration")]
        public String CountryOfRegistration { get; set; }

        [XmlElement("Location")]
        public String NumberType { get; set; }

        [XmlElement("Number")]
        public String Number { get; set; }
    }
}
