/*
 * Response holding the inputs found in error, plus a result count kept apart from that set.
 */
using System;
using System.Collections.Generic;
using FensaLor.ValsaTra.Xml;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetAR09InputSetInErrorResponse
	{
		public IEnumerable<CDAR09Input> Ar09InputSet { get; set; }
		
		public int NbResult { get; set; }
	}
}
