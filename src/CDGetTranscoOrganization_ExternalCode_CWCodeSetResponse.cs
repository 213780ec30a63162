/*
 * Holds organization code transcodings and a result count used for paging.
 */
using System;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetTranscoOrganization_ExternalCode_CWCodeSetResponse
	{
		public int NbResult { get; set; }
		
		public CDTranscoOrganization_ExternalCode_CWCode[] TranscoOrganizationExternalCodeCwCodeSet
		{
			get;
			set;
		}
	}
}
