/*
 * Groups a single stream-type criterion, the name that goes with it, and a list of
 * multiple-matching criteria, all written as XML elements. Unlike its sibling configuration
 * classes, it declares no key or foreign-key property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Configuration
{
    /// <summary>
    /// Classe utilisée pour faire le lien avec les flux entrants.
    /// </summary>
    [System.SerializableAttribute()]
    public class CDRoutingMatchingCriteria
    {

        [XmlElement(ElementName = "StreamTypeMatchingCriteria", IsNullable = false)]
        public CDMatchingCriteria StreamTypeMatchingCriteria { get; set; }

        [XmlElement(ElementName = "StreamTypeMatchingCriteriaName", IsNullable = false)]
        public string StreamTypeMatchingCriteriaName { get; set; }


        /// <summary>
        /// Without an XmlArray attribute, the list's wrapper element is named after the property.
        /// </summary>
        [XmlArrayItem(ElementName = "MultipleMatchingCriteria", IsNullable = false)]
        public List<CDMultipleMatchingCriteria> MultipleMatchingCriteriaSet { get; set; }
    }
}
