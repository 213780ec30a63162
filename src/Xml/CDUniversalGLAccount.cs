/*
 * Account code with a description, written as AccountCode and Description elements, each omitted
 * when null.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalGLAccount
    {
        [XmlElement("AccountCode", IsNullable = false)]
        public string AccountCode { get; set; }

        [XmlElement("Description", IsNullable = false)]
        public string Description { get; set; }
    }
}
