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
        public string MessageStream { get; set; }
        public void Dispose()
        {
            MessageStream = null;
        }
    }
}
