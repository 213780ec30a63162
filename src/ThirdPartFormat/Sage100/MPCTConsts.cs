/*
 * Groups fixed codes for MPCT records: the file type tag, OrgTypeClient and OrgTypeSupplier codes,
 * and default codes for lettrage option, end validity, stand-by, WIPS control and recall out. Each
 * property maps to an XML attribute of the same name through XmlSerializer; a missing attribute
 * leaves its property null.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.ThirdPartFormat.Sage100
{
    [Serializable]
    public class MPCTConsts
    {
        [XmlAttribute(AttributeName = "FileTypeTag")]
        public String FileTypeTag { get; set; }

        [XmlAttribute(AttributeName = "OrgTypeClient")]
        public String OrgTypeClient { get; set; }

        [XmlAttribute(AttributeName = "OrgTypeSupplier")]
        public String OrgTypeSupplier { get; set; }

        [XmlAttribute(AttributeName = "DefaultLettrageOptionCode")]
        public String DefaultLettrageOptionCode { get; set; }

        [XmlAttribute(AttributeName = "DefaultEndValidityCode")]
        public String DefaultEndValidityCode { get; set; }

        [XmlAttribute(AttributeName = "DefaultStandByCode")]
        public String DefaultStandByCode { get; set; }

        [XmlAttribute(AttributeName = "DefaultWipsControlCode")]
        public String DefaultWipsControlCode { get; set; }

        [XmlAttribute(AttributeName = "DefaultRecallOutCode")]
        public String DefaultRecallOutCode { get; set; }
    }
}
