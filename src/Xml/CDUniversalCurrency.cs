/*
 * Code and description pair written as two string elements, each left out of the XML when null.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalCurrency
    {
        [XmlElement("Code", IsNullable = false)]
        public string Code { get; set; }

        [XmlElement("Description", IsNullable = false)]
        public string Description { get; set; }
    }
}
