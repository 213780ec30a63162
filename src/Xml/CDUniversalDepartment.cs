/*
 * Code and name pair written as two string elements, each omitted when null.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalDepartment
    {
        [XmlElement("Code", IsNullable = false)]
        public string Code { get; set; }

        [XmlElement("Name", IsNullable = false)]
        public string Name { get; set; }
    }
}
