/*
 * One field name and value pair used in CDUniversalImportMetaData's matching criteria list; null
 * members are omitted.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalMatchingCriteria
    {
        [XmlElement("FieldName", IsNullable = false)]
        public string FieldName { get; set; }

        [XmlElement("Value", IsNullable = false)]
        public string Value { get; set; }
    }
}
