/*
 * Serializable request to email an exception to an administrator, holding the sender, recipient,
 * subject and an SMTP configuration string.
 */
using System;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class SendAlertMessageToAdminRequest
    {
        public Exception Exception { get; set; }
        public string AddressTo { get; set; }
        public string SmtpConfiguration { get; set; }
        public string AddressFrom { get; set; }
        public string Subject { get; set; }
    }
}
