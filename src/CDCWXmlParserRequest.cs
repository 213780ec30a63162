/*
 * Names a file to parse by full path, together with the XML type it holds.
 */
using System;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDCWXmlParserRequest
    {
        public String FullFilePath { get; set; }
        public CDCDXmlTypeEnum CDXmlTypeEnum { get; set; }
    }
}
