/*
 * Request for job invoice number to transaction number transcodings of one company, filtered by
 * transaction keys and original transaction keys, with paging.
 */
using System;
using System.Collections.Generic;
using FensaLor.ValsaTra.ExportTransaction;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetTranscoJobInvoiceNumber_TransactionNumberSetRequest
	{
		public string CompanyCode {get;set;}
		public IEnumerable<TransactionUnicityKey> TransactionUnicityKeySet {get;set;}
		public IEnumerable<TransactionUnicityKey> OriginalTransactionUnicityKeySet {get;set;}
		public int? Page { get; set; }
		public int? PageSize { get; set; }
	}
}
