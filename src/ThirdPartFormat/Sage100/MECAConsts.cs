/*
 * Holds the MECA file type tag, which XmlSerializer reads from and writes to an XML attribute
 * named FileTypeTag.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.ThirdPartFormat.Sage100
{
    [Serializable]
    public class MECAConsts
    {
        [XmlAttribute(AttributeName = "FileTypeTag")]
        public String FileTypeTag { get; set; }
    }
}
