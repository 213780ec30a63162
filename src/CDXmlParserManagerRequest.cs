using System.Collections.Generic;
using FensaLor.ValsaTra.Configuration;

namespace FensaLor.ValsaTra
{
    /// <summary>
    /// Names the file to parse and the stream types the parser accepts.
    /// </summary>
    public class CDXmlParserManagerRequest
    {
        /// <summary>
        /// Get or set the file path to work with.
        /// </summary>
        public string FullFileStreamName { get; set; }


        /// <summary>
        /// A file whose type is not in this set has no matching entry.
        /// </summary>
        public IEnumerable<CDXmlStreamTypeSupported> XmlStreamTypeSupportedSet { get; set; }
    }
}
