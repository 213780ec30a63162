/*
 * Holds invoice transcodings and a result count for paging.
 */
using System;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetTranscoInvoiceSetResponse
	{
		public int NbResult { get; set; }
		public CDTranscoInvoice [] TranscoInvoiceSet {get;set;}
	}
}
