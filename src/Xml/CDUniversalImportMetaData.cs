/*
 * Import instruction plus field and value matching criteria, wrapped in a
 * MatchingCriteriaCollection element with one MatchingCriteria child per item.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalImportMetaData
    {
        [XmlElement("Instruction", IsNullable = false)]
        public string Instruction { get; set; }

        [XmlArrayItem("MatchingCriteria", IsNullable = false)]
        public List<CDUniversalMatchingCriteria> MatchingCriteriaCollection { get; set; }
    }
}
