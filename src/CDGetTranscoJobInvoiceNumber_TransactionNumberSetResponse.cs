/*
 * Holds job invoice number to transaction number transcodings and a result count.
 */
using System;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetTranscoJobInvoiceNumber_TransactionNumberSetResponse
	{
		public int NbResult { get; set; }
		public CDTranscoJobInvoiceNumber_TransactionNumber [] TranscoJobInvoiceNumberTransactionNumberSet {get;set;}
	}
}
