/*
 * Maps a currency reference to XML as a single Code element, which is omitted when the code is
 * null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalSellOSCurrency
    {
        [XmlElement("Code", IsNullable = false)]
        public string Code { get; set; }
    }
}
