/*
 * Response that pairs each third-party code with an item listing its input file paths, routing
 * type and encryption settings. The item also carries its own code beside the pair's key.
 */
using System;
using System.Collections.Generic;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDGetInputFileSetResponse
	{
		public IEnumerable<KeyValuePair<CDThirdPartCodeEnum, CDGetInputFileResponseItem>> Response { get; set; }
	}

	public class CDGetInputFileResponseItem
	{
		public CDThirdPartCodeEnum ThirdPartCodeEnum { get; set; }
		public CDThirdPartRoutingTypeEnum ThirdPartRoutingTypeEnum { get; set; }
		public IEnumerable<string> InputFilePathSet { get; set; }
		public CDEncryptionConfiguration EncryptionConfiguration { get; set; }
	}
}
