/*
 * One routed step with address, drop mode, sequence and type, plus container links wrapped in an
 * InstructionContainerLinkCollection element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalInstruction
    {
        [XmlElement("Address", IsNullable = false)]
        public CDUniversalAddress Address { get; set; }

        [XmlElement("DropMode", IsNullable = false)]
        public CDUniversalDropMode DropMode { get; set; }

        /// <summary>
        /// An int is always written, as 0 when unset; IsNullable has no effect on a value type.
        /// </summary>
        [XmlElement("Sequence", IsNullable = false)]
        public int Sequence { get; set; }

        /// <summary>
        /// The Type property maps to the RoutingType element.
        /// </summary>
        [XmlElement("RoutingType", IsNullable = false)]
        public CDUniversalType Type { get; set; }

        [XmlArrayItem("InstructionContainerLink")]
        public List<InstructionContainerLink> InstructionContainerLinkCollection { get; set; }
    }
}
