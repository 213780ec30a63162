/*
 * Typed date whose Value stays text with no parsing; IsEstimate is a bool, so it always appears,
 * false by default.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalDate
    {
        [XmlElement("Type")]
        public string Type { get; set; }

        [XmlElement("IsEstimate")]
        public bool IsEstimate { get; set; }

        [XmlElement("Value")]
        public string Value { get; set; }
    }
}
