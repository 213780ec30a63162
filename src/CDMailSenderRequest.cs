/*
 * SMTP host, plus sender and recipient addresses for sending mail.
 */
namespace FensaLor.ValsaTra
{
	public class CDMailSenderRequest
	{
		public string SmtpHost { get; set; }
		public string AddressFrom { get; set; }
		public string AddressTo { get; set; }
	}
}
