/*
 * Container reference, with TableName as an attribute and Code as a child element that is omitted
 * when null.
 */
namespace FensaLor.ValsaTra.Xml
{
    using System.Xml.Serialization;

    public class CDRefContainer
    {
        [XmlAttribute("TableName")]
        public string TableName { get; set; }

        [XmlElement("Code", IsNullable = false)]
        public string Code { get; set; }
    }
}
