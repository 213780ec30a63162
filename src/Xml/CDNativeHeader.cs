/*
 * Holds the native header: an owner code, omitted when null, and a code-mapping flag that is
 * always written because it is a bool.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Cargowise native data entity
    /// </summary>
    [Serializable]
    public class CDNativeHeader
    {
        [XmlElement(IsNullable = false)]
        public string OwnerCode { get; set; }

        [XmlElement()]
        public bool EnableCodeMapping { get; set; }
    }
}
