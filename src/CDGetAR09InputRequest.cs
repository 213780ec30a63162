/*
 * Request for inputs by id, with an optional page size and page.
 */
using System;

namespace FensaLor.ValsaTra
{
	public class CDGetAR09InputRequest
	{
		public Guid[] IdSet { get; set; }
		public int? PageSize { get; set; }
		public int? Page { get; set; }
	}
}
