/*
 * Import result: a success flag, an untyped response payload and the stream type imported.
 */
using System;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDImportResponse
	{
		public bool IsSucceded { get; set; }
		public object Response { get; set; }
		public CDStreamTypeEnum StreamTypeImported { get; set; }
	}
}
