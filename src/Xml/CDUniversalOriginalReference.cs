/*
 * Two original transaction references, job invoice number and transaction number, both strings
 * omitted from the output when null.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalOriginalReference
    {
        [XmlElement("OriginalTransactionJobInvoiceNumber", IsNullable = false)]
        public string OriginalTransactionJobInvoiceNumber { get; set; }

        [XmlElement("OriginalTransactionNumber", IsNullable = false)]
        public string OriginalTransactionNumber { get; set; }
    }
}
