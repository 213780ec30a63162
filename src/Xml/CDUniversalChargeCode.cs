/*
 * A charge code and its description as two optional XML elements; null values are left out on
 * write.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalChargeCode
    {
        [XmlElement("Code", IsNullable = false)]
        public string Code { get; set; }

        [XmlElement("Description", IsNullable = false)]
        public string Description { get; set; }
    }
}
