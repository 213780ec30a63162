/*
 * Request to import one message file in a given environment through a client proxy. It also
 * carries the supported XML stream types and an untyped request payload.
 */
using System;
using System.Collections.Generic;
using FensaLor.ValsaTra.Configuration;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDImportRequest
	{
		public string MessageToSendFilePath { get; set; }
		public CDEnvironmentEnum Environment {get;set;}
		public CDProxy ProxyClient {get;set;}
		public IEnumerable<CDXmlStreamTypeSupported> XmlStreamTypeSupportedSet { get; set; }
		public object Request { get; set; }
	}
}
