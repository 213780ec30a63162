/*
 * Response carrying a set of logged input errors together with a result count.
 */
using System;
using System.Collections.Generic;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetAR09InputLog_ErrorResponse
	{
		public IEnumerable<CDAR09InputLog_Error> AR09InputLog_ErrorSet { get; set; }
		public int NbResult { get; set; }
	}
}
