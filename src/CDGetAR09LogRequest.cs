/*
 * Request for log entries, optionally filtered by reported state, with paging.
 */
using System;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetAR09LogRequest
	{
		public bool? IsReported { get; set; }
		public int? PageSize { get; set; }
		public int? Page { get; set; }
	}
}
