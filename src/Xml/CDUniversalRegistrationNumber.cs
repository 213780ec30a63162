/*
 * Maps a registration number to XML as its issuing country, a type given by code and description,
 * and the number itself as text.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalRegistrationNumber
    {
        /// <summary>
        /// The property is named Country, but it reads and writes the CountryOfIssue element.
        /// </summary>
        [XmlElement("CountryOfIssue", IsNullable = false)]
        public CDUniversalCountry Country { get; set; }

        [XmlElement("Type", IsNullable = false)]
        public CDUniversalRegistrationNumberType Type { get; set; }

        [XmlElement("Value", IsNullable = false)]
        public string Value { get; set; }
    }

    [Serializable]
    public class CDUniversalRegistrationNumberType
    {
        [XmlElement("Code", IsNullable = false)]
        public string Code { get; set; }

        [XmlElement("Description", IsNullable = false)]
        public string Description { get; set; }
    }
}
