/*
 * Request for the third-party destinations of one file stream, given the supported XML stream
 * types, a routing type and encryption settings.
 */
using System;
using System.Collections.Generic;
using FensaLor.ValsaTra.Configuration;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetThirdPartDestinationSetRequest
	{
		public string FullFileStreamName { get; set; }
		public IEnumerable<CDXmlStreamTypeSupported> XmlStreamTypeSupportedSet { get; set; }
		public CDThirdPartRoutingTypeEnum Type { get; set; }
		public CDEncryptionConfiguration EncryptionConfiguration { get; set; }
	}
}
