/*
 * Data contract response that returns info and error gateway log entries as two separate
 * sequences.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace FensaLor.ValsaTra
{
	[DataContract]
	public class CDGetGatewayLogSetResponse
	{
		[DataMember]
		public IEnumerable<CDGatewayInfoLog> GatewayInfoLogSet { get; set; }

		[DataMember]
		public IEnumerable<CDGatewayErrorLog> GatewayErrorLogSet { get; set; }
	}
}
