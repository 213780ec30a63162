using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Cargowise Job order native ControllingBranch data entity
    /// </summary>
    public  class CDNativeControllingBranch
    {
        /// <summary>
        /// Written as an attribute on the branch element, not as a child element.
        /// </summary>
        [XmlAttribute("Action")]
        public string Action { get; set; }
        [XmlElement("Code")]
        public string Code { get; set; }
    }
}
