namespace FensaLor.ValsaTra.Xml
{
    using System.Xml.Serialization;

    /// <summary>
    /// A org contact.
    /// </summary>
    public class CDNativeOrgContact
    {
        /// <summary>
        /// Gets or sets a value indicating whether action.
        /// </summary>
        [XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is active.
        /// </summary>
        [XmlElement("IsActive")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets the contact name.
        /// </summary>
        [XmlElement("ContactName")]
        public string ContactName { get; set; }

        /// <summary>
        /// Gets or sets the salutation.
        /// </summary>
        [XmlElement("Salutation")]
        public string Salutation { get; set; }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        [XmlElement("Language")]
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets the import type.
        /// </summary>
        [XmlElement(Type = typeof(string), ElementName = "ImportType")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the job category.
        /// </summary>
        [XmlElement("JobCategory")]
        public string JobCategory { get; set; }

        /// <summary>
        /// Gets or sets the phone.
        /// </summary>
        [XmlElement("Phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Gets or sets the phone extension.
        /// </summary>
        [XmlElement("PhoneExtension")]
        public string PhoneExtension { get; set; }

        /// <summary>
        /// Gets or sets the fax.
        /// </summary>
        [XmlElement("Fax")]
        public string Fax { get; set; }

        /// <summary>
        /// Gets or sets the mobile.
        /// </summary>
        [XmlElement("Mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// Gets or sets the home phone.
        /// </summary>
        [XmlElement("HomePhone")]
        public string HomePhone { get; set; }

        /// <summary>
        /// Gets or sets the pager.
        /// </summary>
        [XmlElement("Pager")]
        public string Pager { get; set; }

        /// <summary>
        /// Gets or sets the other phone.
        /// </summary>
        [XmlElement("OtherPhone")]
        public string OtherPhone { get; set; }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        [XmlElement("Email")]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether web access is enabled.
        /// </summary>
        [XmlElement("WebAccessEnabled")]
        public bool WebAccessEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether password.
        /// </summary>
        [XmlElement(ElementName = "PasswordEncrypted", IsNullable = false)]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the birthday.
        /// </summary>
        [XmlElement("Birthday")]
        public string Birthday { get; set; }

        /// <summary>
        /// Gets or sets the gender.
        /// </summary>
        [XmlElement("Gender")]
        public string Gender { get; set; }

        /// <summary>
        /// Gets or sets the nationality.
        /// </summary>
        [XmlElement("Nationality")]
        public CDNativeNationality Nationality { get; set; }
    }
}
