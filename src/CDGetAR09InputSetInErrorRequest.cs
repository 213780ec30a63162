/*
 * Request for inputs in error, with a counter limit, an optional fixed filter and paging.
 */
using System;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetAR09InputSetInErrorRequest
	{
		public int CounterMax { get; set; }
		public bool? IsFixed { get; set; }
		public int? PageSize { get; set; }
		public int? Page { get; set; }
	}
}
