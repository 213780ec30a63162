/*
 * Root of the message: XmlRoot names the document element UniversalInterchange in a fixed
 * namespace, holding one Header and one Body.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(ElementName="UniversalInterchange", IsNullable=false, Namespace="http://www.cargowise.com/Schemas/Universal/2011/11")]
    public class CDUniversalInterchange
    {
        [XmlElement("Header", IsNullable = false)]
        public CDUniversalHeader Header { get; set; }

        /// <summary>
        /// Body states the same namespace as the root explicitly on its own element.
        /// </summary>
        [XmlElement("Body", IsNullable = false, Namespace = "http://www.cargowise.com/Schemas/Universal/2011/11")]
        public CDUniversalBody Body { get; set; }
    }
}
