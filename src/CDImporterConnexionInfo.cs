/*
 * Connection settings for an importer: sender and recipient ids, a password, a service address, an
 * environment, two proxies and separate invoice service credentials.
 */
namespace FensaLor.ValsaTra
{
	public class CDImporterConnexionInfo
	{
		public string SenderId { get; set; }
		public string Password { get; set; }
		public string RecipientId { get; set; }
		public string ServiceAddress { get; set;}
		public CDEnvironmentEnum EnvironmentEnum { get; set; }
		public CDProxy ProxyClient { get; set; }
		public CDProxy ProxyClientFullUrl { get; set; }
		public string InvoiceServiceLogin { get; set; }
		public string InvoiceServicePassword { get; set; }
	}
}
