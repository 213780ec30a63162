/*
 * Single Code element, marked [Serializable] and omitted when null.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalIncoTerm
    {
        [XmlElement("Code", IsNullable = false)]
        public string Code { get; set; }
    }
}
