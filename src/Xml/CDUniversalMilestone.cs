/*
 * One milestone with description, event code, sequence, actual and estimated dates and a condition
 * reference and type. Sequence is a string, unlike the int in CDUniversalInstruction, so sorting
 * by it compares text, for example "10" before "9".
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalMilestone
    {
        [XmlElement("Description")]
        public string Description { get; set; }

        [XmlElement("EventCode")]
        public string EventCode { get; set; }

        [XmlElement("Sequence")]
        public string Sequence { get; set; }

        [XmlElement("ActualDate")]
        public string ActualDate { get; set; }

        [XmlElement("ConditionReference")]
        public string ConditionReference { get; set; }

        [XmlElement("ConditionType")]
        public string ConditionType { get; set; }

        [XmlElement("EstimatedDate")]
        public string EstimatedDate { get; set; }
    }
}
