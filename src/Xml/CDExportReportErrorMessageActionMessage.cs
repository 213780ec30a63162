/*
 * XML-serializable set of report texts: five error messages and four matching action messages for
 * creditor and debtor problems; the web-service-down error has no action counterpart.
 */
using System;
using System.Xml.Serialization;
using FensaLor.ValsaTra.ExportTransaction;
using System.Xml;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDExportReportErrorMessageActionMessage
    {
        /// <summary>
        /// IsNullable false on every element means a null text is dropped from the XML, so a reader
        /// sees a missing element rather than an empty one.
        /// </summary>
        [XmlElement("ErrorMessageForWebserviceDown", IsNullable = false)]
        public string ErrorMessageForWebserviceDown { get; set; }
        [XmlElement("ErrorMessageForCreditorNotExist", IsNullable = false)]
        public string ErrorMessageForCreditorNotExist { get; set; }
        [XmlElement("ErrorMessageForDebtorNotExist", IsNullable = false)]
        public string ErrorMessageForDebtorNotExist { get; set; }
        [XmlElement("ErrorMessageForExternalCreditorCodeNullOrEmpty", IsNullable = false)]
        public string ErrorMessageForExternalCreditorCodeNullOrEmpty { get; set; }
        [XmlElement("ErrorMessageForExternalDebtorCodeNullOrEmpty", IsNullable = false)]
        public string ErrorMessageForExternalDebtorCodeNullOrEmpty { get; set; }
        /// <summary>
        /// Each action message pairs with the error message that shares its suffix, e.g.
        /// ActionMessageForCreditorNotExist with ErrorMessageForCreditorNotExist.
        /// </summary>
        [XmlElement("ActionMessageForCreditorNotExist", IsNullable = false)]
        public string ActionMessageForCreditorNotExist { get; set; }
        [XmlElement("ActionMessageForDebtorNotExist", IsNullable = false)]
        public string ActionMessageForDebtorNotExist { get; set; }
        [XmlElement("ActionMessageForExternalCreditorCodeNullOrEmpty", IsNullable = false)]
        public string ActionMessageForExternalCreditorCodeNullOrEmpty { get; set; }
        [XmlElement("ActionMessageForExternalDebtorCodeNullOrEmpty", IsNullable = false)]
        public string ActionMessageForExternalDebtorCodeNullOrEmpty { get; set; }
    }
}
