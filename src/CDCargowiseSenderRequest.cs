/*
 * Gathers what a sender needs to reach a remote service: where to send, which proxies to use, and
 * the sender and recipient identity with a password. It also holds separate invoice service
 * credentials tied to an environment, plus EDI enterprise data.
 */
using System;
using FensaLor.ValsaTra.Configuration;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDCargowiseSenderRequest
    {
        public string ServiceAddress { get; set; }

        public CDProxy ProxySender { get; set; }

        /// <summary>
        /// This second proxy is kept apart from ProxySender, and this class does not choose between
        /// the two.
        /// </summary>
        public CDProxy ProxySenderFullUrl { get; set; }

        public CDWebServiceSenderManagerRequest WebServiceSenderManagerRequest { get; set; }

        public String RecipientId { get; set; }
        public String SenderId { get; set; }
        public String Password { get; set; }


        // INVOICE SERVICE VARIABLES
        public CDEnvironmentEnum Environment { get; set; }
        public string InvoiceServiceLogin { get; set; }
        public string InvoiceServicePassword { get; set; }

        /// <summary>
        /// For AR 215 : to connect to the group's Ftp
        /// </summary>
        public CDEdiEnterprise EdiEnterprise { get; set; }
    }
}
