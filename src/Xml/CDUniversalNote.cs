/*
 * Note with text, description, context and visibility objects; IsCustomDescription is a bool, so
 * it always appears, false unless set.
 */
using System;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalNote
    {
        [XmlElement("Description")]
        public string Description { get; set; }

        [XmlElement("IsCustomDescription")]
        public bool IsCustomDescription { get; set; }

        [XmlElement("NoteText")]
        public string NoteText { get; set; }

        [XmlElement("NoteContext")]
        public CDUniversalNoteContext NoteContext { get; set; }

        [XmlElement("Visibility")]
        public CDUniversalVisibility Visibility { get; set; }
    }
}
