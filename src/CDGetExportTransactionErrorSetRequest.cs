/*
 * Filters for fetching export transaction errors: a company code, batch-company pairs, optional
 * fixed and reported states, paging, and two separate sets of transaction keys.
 */
using FensaLor.ValsaTra.ExportTransaction;

namespace FensaLor.ValsaTra
{
	public class CDGetExportTransactionErrorSetRequest
	{
		public string CompanyCode { get; set; }
		public CDBatchCompany [] IdBatchCompanyCodeSet { get; set; }
		public bool? IsFixed { get; set; }
		public bool? IsReported { get; set; }
		public int? Page { get; set; }
		public int? PageSize { get; set; }
		public TransactionUnicityKey[] ExternalTransactionUnicityKeySet {get;set;}
		public TransactionUnicityKey[] Cw1TransactionUnicityKeySet {get;set;}
	}
}
