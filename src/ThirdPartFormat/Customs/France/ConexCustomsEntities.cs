/*
 * XML-serializable customs types: a root interchange holding lists of events and charge lines,
 * with the event time as the only data member.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.France
{
    /// <summary>
    /// Has no members, so each charge line is written as an empty element.
    /// </summary>
    public class ConexCustomsChargeLine
    {
    }

    public class ConexCustomsDeclaration
    {
    }

    public class ConexCustomsEvent
    {
        public System.DateTime EventTime { get; set; }
    }

    /// <summary>
    /// The root element name and namespace are fixed here, so output always uses this element in
    /// that namespace.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName = "ConexCustomsRootInterchange", IsNullable = false,
   Namespace = "http://www.cargowise.com/Schemas/Universal/2011/11")]
    [System.Serializable]
    public class ConexCustomsRootInterchange
    {
        /// <summary>
        /// Each event is written as a ConexCustomsEvent element inside a wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("ConexCustomsEvent")]
        public System.Collections.Generic.List<ConexCustomsEvent> ConexCustomsEventCollection { get; set; }
        [System.Xml.Serialization.XmlArrayItem("ConexCustomsChargeLine")]
        public System.Collections.Generic.List<ConexCustomsChargeLine> ConexCustomsChargeLineCollection { get; set; }
    }
}
