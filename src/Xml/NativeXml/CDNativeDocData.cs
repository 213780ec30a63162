/*
 * Wraps one user-defined name and value pair in a UserDefinedData element.
 */
using System.Xml.Serialization;


namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeDocData
    {
        [XmlElement("UserDefinedData")]
        public CDNativeUserDefinedData UserDefinedData { get; set; }
    }
}
