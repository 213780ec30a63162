/*
 * Maps a status to XML as Code and Description elements, each omitted when null, declared directly
 * rather than inherited from CDUniversalCodeDescriptionBase.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalStatus
    {
        [XmlElement("Code", IsNullable = false)]
        public string Code { get; set; }

        [XmlElement("Description", IsNullable = false)]
        public string Description { get; set; }
    }
}
