/*
 * Serializes a charge code as a Code element next to a GlbCompany element that holds the company's
 * own Code.
 */
using System;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Xml.NativeXml;

namespace FensaLor.ValsaTra.Xml.LegacyXml
{
    public class CDAccChargeCode
    {
        [XmlElement("Code")]
        public String Code { get; set; }
        [XmlElement("GlbCompany")]
        public CDGlbCompany GlbCompany { get; set; }
    }
}
