/*
 * Batches message log requests under a single logging type and a single logging message type that
 * apply to the whole set.
 */
using System;
using System.Collections.Generic;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDAddMessageLogSetRequest
	{
		public List<CDAddMessageLogRequest> AddMessageLogRequestSet { get; set; }
	    public CDLoggingTypeEnum LoggingType { get; set; }
	    public CDLoggingMessageTypeEnum LoggingMessageType { get; set; }
	}
}
