/*
 * XML-serializable mapping from a third-party identifier to input and output matching criteria,
 * each split into a node identifier and a value.
 */
#region Using Directives
using System;
using System.Xml.Serialization;
#endregion


namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDThirdPartMapping
    {
        [XmlElement(ElementName = "ThirdPartIdentifier", IsNullable = false)]
        public string ThirdPartIdentifier { get; set; }
        [XmlElement(ElementName = "InputMatchingCriteriaNodeIdentifier", IsNullable = false)]
        public CDMatchingCriteria InputMatchingCriteriaNodeIdentifier { get; set; }
        [XmlElement(ElementName = "InputMatchingCriteriaValue", IsNullable = false)]
        public CDMatchingCriteria InputMatchingCriteriaValue { get; set; }
        /// <summary>
        /// This element has no explicit IsNullable, but the default is also false, so it behaves
        /// like its siblings: a null value is left out of the XML rather than written with xsi:nil.
        /// </summary>
        [XmlElement(ElementName = "OutputMatchingCriteriaNodeIdentifier")]
        public CDMatchingCriteria OutputMatchingCriteriaNodeIdentifier { get; set; }
        [XmlElement(ElementName = "OutputMatchingCriteriaValue", IsNullable = false)]
        public CDMatchingCriteria OutputMatchingCriteriaValue { get; set; }
    }
}
