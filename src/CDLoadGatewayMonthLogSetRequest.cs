/*
 * Request to load the gateway month logs of one owner, month and year from a log root path.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra
{
	public class CDLoadGatewayMonthLogSetRequest
	{
		public string Owner { get; set; }
		public int Month { get; set; }
		public int Year { get; set; }
		public string LogRootPath { get; set; }
	}
}
