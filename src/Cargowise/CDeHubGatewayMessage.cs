/*
 * Pairs a message's descriptive information with its content stream for data-contract
 * serialization. The KnownType attributes let the Stream property carry those concrete stream
 * types.
 */
using System;
using System.Runtime.Serialization;

namespace FensaLor.ValsaTra.Cargowise
{
    [DataContract]
    [KnownType(typeof(System.IO.UnmanagedMemoryStream))]
    [KnownType(typeof(System.IO.FileStream))]
    [KnownType(typeof(VirtualStream))]
    public class CDeHubGatewayMessage : IDisposable
    {
        [DataMember]
        public CDeHubGatewayMessageInformation HubGatewayMessageInformation { get; set; }
        [DataMember]
        public System.IO.Stream MessageStream { get; set; }
        /// <summary>
        /// Disposes the stream and then nulls it, so a second Dispose call finds null and does
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            if (MessageStream != null)
            {
                MessageStream.Dispose();
            }
            MessageStream = null;
        }
    }
}
