using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Configuration
{
    /// <summary>
    /// A set of matching criteria of an input (ROMM_ROIR) or output (ROMM_ROOR) routing
    /// configuration.
    /// </summary>
    [System.SerializableAttribute()]
    public class CDMultipleMatchingCriteria
    {
        public Guid? ROMM_ROIR { get; set; }
        public Guid? ROMM_ROOR { get; set; }

        [XmlArrayItem(ElementName = "MatchingCriteria", IsNullable = false)]
        public List<CDMatchingCriteria> MatchingCriteriaSet { get; set; }
    }
}
