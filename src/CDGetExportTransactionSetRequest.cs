/*
 * Filters for successful export transactions: two key sets, batch-company pairs, an optional
 * reported state and paging, but no company code or fixed filter.
 */
using System;
using FensaLor.ValsaTra.ExportTransaction;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetExportTransactionSetRequest
	{
		public TransactionUnicityKey[] ExternalTransactionUnicityKeySet {get; set;}
		public TransactionUnicityKey[] Cw1TransactionUnicityKeySet {get;set;}
		public CDBatchCompany[] IdBatchCompanyCodeSet { get; set; }
		public bool? IsReported { get; set; }
		public int? Page { get; set; }
		public int? PageSize { get; set; }
	}
}
