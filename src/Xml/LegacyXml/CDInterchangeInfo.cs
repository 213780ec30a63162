/*
 * Interchange header under the XML root: date and XML type as text, plus Source and
 * EDIOrganisation blocks.
 */
using System.Xml.Serialization;
using FensaLor.ValsaTra.Xml.NativeXml;

namespace FensaLor.ValsaTra.Xml.LegacyXml
{
    public class CDInterchangeInfo
{
        /// <summary>
        /// Date is kept as text, so deserialization does no date parsing and accepts any string.
        /// </summary>
        [XmlElement("Date", IsNullable = false)]
        public string Date { get; set; }

        [XmlElement("XmlType", IsNullable = false)]
        public string XmlType { get; set; }

        [XmlElement("Source", IsNullable = false)]
        public CDInterchangeInfoSource Source { get; set; }

        [XmlElement("EDIOrganisation", IsNullable = false)]
        public CDEDIOrganisation EDIOrganisation { get; set; }
    }
}
