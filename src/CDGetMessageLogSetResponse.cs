/*
 * Holds message logs and a result count used for paging.
 */
using System;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetMessageLogSetResponse
	{
		public CDMessageLog[] MessageLogSet { get; set; }
		public int NbResult {get; set;}
	}
}
