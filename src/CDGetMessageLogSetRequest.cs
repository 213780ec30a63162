/*
 * Request for the message logs of one logging type, with an optional reported filter, a file path,
 * a template path and paging.
 */
using System;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetMessageLogSetRequest
	{
		public CDLoggingMessageTypeEnum LoggingMessageType { get; set; }
		public bool? IsReported { get; set; }
		public string FullPathFile { get; set; }
		public string FullPathFileTemplate { get; set; }
		public int? Page { get; set; }
		public int? PageSize { get; set; }
	}
}
