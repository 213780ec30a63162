/*
 * Returns a loaded gateway month log together with the file path it came from.
 */
namespace FensaLor.ValsaTra
{
	public class CDLoadLastGatewayMonthLogResponse
	{
		public CDGatewayMonthLog GatewayMonthLog {get;set;}
		public string FullFilePath {get;set;}
	}
}
