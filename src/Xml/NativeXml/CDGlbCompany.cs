/*
 * Holds a company code, written as a single Code child element.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDGlbCompany
    {
        [XmlElement("Code")]
        public String Code { get; set; }
    }
}
