/*
 * Consignee party details used by the waybill header: account code, name, address lines, city,
 * state, postcode, country and contact. No attribute here sets IsNullable, so null members are
 * left out of the output, as in the other types.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalConsignee
    {
        [XmlElement("AccountCode")]
        public string AccountCode { get; set; }

        [XmlElement("AddressLine1")]
        public string AddressLine1 { get; set; }

        [XmlElement("AddressLine2")]
        public string AddressLine2 { get; set; }

        [XmlElement("City")]
        public string City { get; set; }

        [XmlElement("ContactDetail")]
        public string ContactDetail { get; set; }

        [XmlElement("ContactType")]
        public CDUniversalContactType ContactType { get; set; }

        [XmlElement("Country")]
        public CDUniversalCountry Country { get; set; }

        /// <summary>
        /// Kept as a string rather than a bool, so any text round-trips and an absent element stays
        /// null.
        /// </summary>
        [XmlElement("IsAddressOverriddenForPaperWaybill")]
        public string IsAddressOverriddenForPaperWaybill { get; set; }

        [XmlElement("Name")]
        public string Name { get; set; }

        /// <summary>
        /// The five PaperOverrideLine fields are separate elements, one per line, not a list.
        /// </summary>
        [XmlElement("PaperOverrideLine1")]
        public string PaperOverrideLine1 { get; set; }

        [XmlElement("PaperOverrideLine2")]
        public string PaperOverrideLine2 { get; set; }

        [XmlElement("PaperOverrideLine3")]
        public string PaperOverrideLine3 { get; set; }

        [XmlElement("PaperOverrideLine4")]
        public string PaperOverrideLine4 { get; set; }

        [XmlElement("PaperOverrideLine5")]
        public string PaperOverrideLine5 { get; set; }

        [XmlElement("PostCode")]
        public string PostCode { get; set; }

        [XmlElement("State")]
        public string State { get; set; }
    }
}
