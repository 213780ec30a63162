/*
 * Person responsible for an assignment, given by a code and a login name.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativePersonResponsible
    {
        [XmlElement("Code")]
        public String Code { get; set; }
        [XmlElement("LoginName")]
        public String LoginName { get; set; }
    }
}
