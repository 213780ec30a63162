/*
 * Currency reference used by rates: TableName is an attribute, and Code a child element left out
 * when null.
 */
namespace FensaLor.ValsaTra.Xml
{
    using System.Xml.Serialization;

    public class CDRefCurrency
    {
        [XmlAttribute("TableName")]
        public string TableName { get; set; }

        [XmlElement("Code", IsNullable = false)]
        public string Code { get; set; }
    }
}
