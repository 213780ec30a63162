/*
 * Bundles five separate sequences: outputs, logged input errors, inputs, and the inputs and
 * outputs named for those in error. It carries no result count.
 */
using System;
using System.Collections.Generic;
using FensaLor.ValsaTra.Xml;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetAR09LogResponse
	{
		public IEnumerable<CDAR09Output> AR09OutputSet { get; set; }
		public IEnumerable<CDAR09InputLog_Error> AR09InputInErrorSet { get; set; }
		public IEnumerable<CDAR09Input> AR09InputSet { get; set; }
		public IEnumerable<CDAR09Input> AR09InputForAR09InputInErrorSet { get; set; }
		public IEnumerable<CDAR09Output> AR09OutputForAR09InputInErrorSet { get; set; }
	}
}
