/*
 * Holds saved successful export transactions and a result count for paging.
 */
using System;
using FensaLor.ValsaTra.ExportTransaction;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetExportTransactionSetResponse
	{
		public int NbResult { get; set; }
		public SavedExportTransactionSucceded[] ExportTransactionSet { get; set; }
	}
}
