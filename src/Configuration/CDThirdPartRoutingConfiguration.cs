/*
 * Describes one third-party routing entry, stored as an Entity Framework row under a router
 * through ROTP_CFRO and written as XML. The enum properties Code and Type are NotMapped. They
 * persist through the string properties ROTP_Code and ROTP_Type, whose setters parse the text into
 * the matching enum, so loading a row fills both forms. Both forms are also written to XML, as
 * Code and CodeString. If the string is set after the enum, the parsed string wins. The optional
 * input, output and encryption sub-configurations each hang off a nullable foreign key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Configuration
{
    [System.SerializableAttribute()]
    public class CDThirdPartRoutingConfiguration
    {
        /// <summary>
        /// Runs before any property is assigned, so both strings are still null here; setting
        /// ROTP_Code or ROTP_Type later fills Code or Type.
        /// </summary>
        public CDThirdPartRoutingConfiguration()
        {
            if (!String.IsNullOrEmpty(ROTP_Code))
                Code = (CDThirdPartCodeEnum)System.Enum.Parse(typeof(CDThirdPartCodeEnum), ROTP_Code);
            if (!String.IsNullOrEmpty(ROTP_Type))
                Type = (CDThirdPartRoutingTypeEnum)System.Enum.Parse(typeof(CDThirdPartRoutingTypeEnum), ROTP_Type);
        }

        #region keys

        [Key]
        public Guid ROTP_PK { get; set; }

        [ForeignKey("RouterConfiguration")]
        public Guid? ROTP_CFRO { get; set; }
        /// <summary>
        /// Navigation back to the parent router, used only for the foreign key mapping and left
        /// out of the XML.
        /// </summary>
        [XmlIgnore]
        public CDRouterConfiguration RouterConfiguration { get; set; }

        #endregion

        #region props

        /// <summary>
        /// Not stored in the database; its value comes from ROTP_Code whenever that string is set
        /// to a non-empty value.
        /// </summary>
        [NotMapped]
        [XmlElement(ElementName = "Code", IsNullable = false)]
        public CDThirdPartCodeEnum Code { get; set; }
        [XmlElement(ElementName = "CodeString")]
        public String ROTP_Code
        {
            get { return code; }
            // Enum.Parse is case-sensitive and also accepts numeric text, so "0" maps to the
            // enum's zero value; text that names no member throws ArgumentException.
            set
            {
                // The string is stored before parsing, so it is kept even when the parse throws.
                code = value;
                // Null or empty leaves Code at its previous value, which is the enum default on a
                // new instance.
                if (!String.IsNullOrEmpty(value))
                    Code = (CDThirdPartCodeEnum)System.Enum.Parse(typeof(CDThirdPartCodeEnum), value);
            }
        }
        private String code;

        /// <summary>
        /// Not stored in the database; its value is derived from ROTP_Type in the same way that
        /// Code is derived from ROTP_Code.
        /// </summary>
        [NotMapped]
        [XmlElement(ElementName = "RoutingType")]
        public CDThirdPartRoutingTypeEnum Type { get; set; }
        [XmlElement(ElementName = "RoutingTypeString")]
        public String ROTP_Type
        {
            get { return type; }
            set
            {
                // Same order as ROTP_Code: store first, then parse only non-empty text, throwing
                // ArgumentException on an unknown name.
                type = value;
                if (!String.IsNullOrEmpty(value))
                    Type = (CDThirdPartRoutingTypeEnum)System.Enum.Parse(typeof(CDThirdPartRoutingTypeEnum), value);
            }
        }
        private String type;

        [XmlElement(ElementName = "InputFTPFolderPath", IsNullable = false)]
        public string ROTP_InputFTPFolderPath { get; set; }

        [XmlElement(ElementName = "OutputFTPFolderPath", IsNullable = false)]
        public string ROTP_OutputFTPFolderPath { get; set; }

        [XmlElement(ElementName = "OutputFileExtension", IsNullable = false)]
        public string ROTP_OutputFileExtension { get; set; }

        [XmlElement(ElementName = "OutputPrefixFileName", IsNullable = false)]
        public string ROTP_OutputPrefixFileName { get; set; }


        /// <summary>
        /// Nullable, so the input routing is optional; when it is null, the element below is
        /// written with xsi:nil.
        /// </summary>
        [ForeignKey("InputRoutingConfiguration")]
        public Guid? ROIR_ROTP { get; set; }
        [XmlElement(ElementName = "InputRoutingConfiguration", IsNullable = true)]
        public CDInputRoutingConfiguration InputRoutingConfiguration { get; set; }

        /// <summary>
        /// Nullable link to the optional output routing; the element below is written with xsi:nil
        /// when it is null.
        /// </summary>
        [ForeignKey("OutputRoutingConfiguration")]
        public Guid? ROOR_ROTP { get; set; }
        [XmlElement(ElementName = "OutputRoutingConfiguration", IsNullable = true)]
        public CDOutputRoutingConfiguration OutputRoutingConfiguration { get; set; }

        /// <summary>
        /// Nullable link to the optional encryption settings, which follow the same xsi:nil rule as
        /// the other sub-configurations.
        /// </summary>
        [ForeignKey("EncryptionConfiguration")]
        public Guid? ROEC_ROTP { get; set; }
        [XmlElement(ElementName = "EncryptionConfiguration", IsNullable = true)]
        public CDEncryptionConfiguration EncryptionConfiguration { get; set; }

        #endregion
    }
}
