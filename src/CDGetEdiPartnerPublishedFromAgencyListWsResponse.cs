/*
 * Reports two flags: whether the web service was called and whether it failed.
 */
using System;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetEdiPartnerPublishedFromAgencyListWsResponse
	{ 
		public bool IsWebServiceCalled { get; set; }
		
		public bool IsWebServiceFailed { get; set; }
	}
}
