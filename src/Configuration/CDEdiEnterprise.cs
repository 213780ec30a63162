/*
 * Names an EDI enterprise by code and name as XML attributes; ROEE_PK has no XML attribute and
 * becomes a child element, and CDRouterConfiguration points to a row through ROEE_CFRO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Configuration
{
    [System.SerializableAttribute()]
    public class CDEdiEnterprise
    {

        [Key]
        public Guid ROEE_PK { get; set; }

        [XmlAttribute(AttributeName = "Code")]
        public string ROEE_Code { get; set; }

        [XmlAttribute(AttributeName = "Name")]
        public string ROEE_Name { get; set; }
    }
}
