using System;

namespace FensaLor.ValsaTra
{
    /// <summary>
    /// Holds the target address and the proxy used to call it.
    /// </summary>
    [Serializable]
    public class CDWebServiceSenderRequest
    {
        public string ServiceAddress { get; set; }
        /// <summary>
        /// Client proxy to execute webservice
        /// </summary>
        public CDProxy ProxySender { get; set; }

    }
}
