/*
 * Holds a page of saved export transaction errors and a result count.
 */
using FensaLor.ValsaTra.ExportTransaction;

namespace FensaLor.ValsaTra
{
	public class CDGetExportTransactionErrorSetResponse
	{
		public int NbResult { get; set; }
		public SavedExportTransactionError [] ExportTransactionErrorSet {get;set;}
	}
}
