/*
 * Request for the invoice transcodings of one company, filtered by external transaction keys and
 * by a separate set of keys named non-modified, with paging.
 */
using System;
using System.Collections.Generic;
using FensaLor.ValsaTra.ExportTransaction;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetTranscoInvoiceSetRequest
	{
		public string CompanyCode { get; set; }
		public IEnumerable<TransactionUnicityKey> ExternalTransactionUnicityKeySet { get; set; }
		public IEnumerable<TransactionUnicityKey> TransactionUnicityKeyNonModifiedSet { get; set; }
		public int? Page { get; set; }
		public int? PageSize { get; set; }
	}
}
