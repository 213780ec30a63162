/*
 * Gives an environment as a plain string and the proxy to send through.
 */
namespace FensaLor.ValsaTra
{
	public class CDImportDoWorkRequest
	{
		public string Environment { get; set; }

		public  CDProxy ProxySender { get; set; }
	}
}
