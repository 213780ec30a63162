/*
 * Holds saved export transaction warnings and a result count.
 */
using FensaLor.ValsaTra.ExportTransaction;

namespace FensaLor.ValsaTra
{
	public class CDGetExportTransactionWarningSetResponse
	{
		public int NbResult { get; set; }
		public SavedExportTransactionWarning [] ExportTransactionWarningSet {get;set;}
	}
}
