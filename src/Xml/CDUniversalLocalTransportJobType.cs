/*
 * Code and description pair, each written as a string element and omitted when null.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalLocalTransportJobType
    {
        [XmlElement("Code")]
        public string Code { get; set; }

        [XmlElement("Description")]
        public string Description { get; set; }
    }
}
