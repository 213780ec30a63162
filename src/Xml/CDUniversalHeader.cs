/*
 * Sender and recipient identifiers that CDUniversalInterchange places in its Header element; any
 * that are null are omitted.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalHeader
    {
        [XmlElement("SenderID", IsNullable = false)]
        public string SenderID { get; set; }

        [XmlElement("RecipientID", IsNullable = false)]
        public string RecipientID { get; set; }
    }
}
