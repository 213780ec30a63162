using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra
{
    /// <summary>
    /// A matching criterion: the names of the properties to read on an object of the parent type,
    /// or, once filled, the values read from them.
    /// </summary>
    [Serializable]
    public class CDMatchingCriteria
    {
        [XmlAttribute(AttributeName = "ParentType")]
        public string ROMC_ParentType { get; set; }

        [XmlArrayItem(ElementName = "PropertyValueName", IsNullable = false)]
        public List<string> PropertyValueNameSet { get; set; }
    }
}
