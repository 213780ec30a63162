/*
 * Data contract request that selects gateway log entries by owner, year and month, with an
 * optional checked state and a set of message ids.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace FensaLor.ValsaTra
{
	[DataContract]
	public class CDGetGatewayLogSetRequest
	{
		[DataMember]
		public string Owner { get; set; }

		[DataMember]
		public int Year { get; set; }

		[DataMember]
		public int Month { get; set; }

		[DataMember]
		public bool? IsChecked { get; set; }

		[DataMember]
		public IEnumerable<Guid> IdMessageSet { get; set; }
	}
}
