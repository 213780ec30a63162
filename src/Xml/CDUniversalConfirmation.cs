/*
 * Holds confirmation details: estimated, actual and required dates as raw strings, a distance with
 * its unit, quantity, leg link, receiver and instructions. Strings and the unit object are omitted
 * when null; the int and bool members are always written.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalConfirmation
    {
        /// <summary>
        /// Dates are strings, so the serializer copies the text as it is, with no parsing or format
        /// check.
        /// </summary>
        [XmlElement("ActualDate", IsNullable = false)]
        public string ActualDate { get; set; }

        [XmlElement("ActualOutDate", IsNullable = false)]
        public string ActualOutDate { get; set; }

        [XmlElement("DateDescription", IsNullable = false)]
        public string DateDescription { get; set; }

        [XmlElement("Demurrage", IsNullable = false)]
        public string Demurrage { get; set; }

        /// <summary>
        /// Distance, LegLink and Quantity default to 0 and IsEmptyContainer to false, and these
        /// defaults are written to the XML too.
        /// </summary>
        [XmlElement("Distance", IsNullable = false)]
        public int Distance { get; set; }

        [XmlElement("DistanceUnit", IsNullable = false)]
        public CDUniversalDistanceUnit DistanceUnit { get; set; }

        [XmlElement("EstimatedDate", IsNullable = false)]
        public string EstimatedDate { get; set; }

        [XmlElement("EstimatedOutDate", IsNullable = false)]
        public string EstimatedOutDate { get; set; }

        [XmlElement("IsEmptyContainer", IsNullable = false)]
        public bool IsEmptyContainer { get; set; }

        [XmlElement("LegLink", IsNullable = false)]
        public int LegLink { get; set; }

        [XmlElement("Quantity", IsNullable = false)]
        public int Quantity { get; set; }

        [XmlElement("ReceivedBy", IsNullable = false)]
        public string ReceivedBy { get; set; }

        [XmlElement("RequiredToDate", IsNullable = false)]
        public string RequiredToDate { get; set; }

        [XmlElement("ServiceInstruction", IsNullable = false)]
        public string ServiceInstruction { get; set; }
    }
}
