namespace FensaLor.ValsaTra.Xml
{
    using System.Xml.Serialization;

    /// <summary>
    /// A org ap terms.
    /// </summary>
    public class CDNativeOrgAPTerms
    {
        /// <summary>
        /// Gets or sets a value indicating whether action.
        /// </summary>
        [XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }

        /// <summary>
        /// Gets or sets the invoice class.
        /// </summary>
        [XmlElement("InvoiceClass")]
        public string InvoiceClass { get; set; }

        /// <summary>
        /// Gets or sets the invoice term.
        /// </summary>
        [XmlElement("InvoiceTerm")]
        public string InvoiceTerm { get; set; }

        /// <summary>
        /// Gets or sets the invoice days.
        /// </summary>
        [XmlElement("InvoiceDays")]
        public string InvoiceDays { get; set; }
    }

    /// <summary>
    /// A org ar terms.
    /// </summary>
    public class CDNativeOrgARTerms
    {
        /// <summary>
        /// Gets or sets a value indicating whether action.
        /// </summary>
        [XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }

        /// <summary>
        /// Gets or sets the invoice class.
        /// </summary>
        [XmlElement("InvoiceClass")]
        public string InvoiceClass { get; set; }

        /// <summary>
        /// Gets or sets the invoice term.
        /// </summary>
        [XmlElement("InvoiceTerm")]
        public string InvoiceTerm { get; set; }

        /// <summary>
        /// Gets or sets the invoice days.
        /// </summary>
        [XmlElement("InvoiceDays")]
        public string InvoiceDays { get; set; }
    }
}
