/*
 * Filters for export transaction warnings: batch-company pairs, an optional reported state and
 * paging.
 */
using FensaLor.ValsaTra.ExportTransaction;

namespace FensaLor.ValsaTra
{
	public class CDGetExportTransactionWarningSetRequest
	{
		public CDBatchCompany [] IdBatchCompanyCodeSet { get; set; }
		public bool? IsReported { get; set; }
		public int? Page { get; set; }
		public int? PageSize { get; set; }
	}
}
