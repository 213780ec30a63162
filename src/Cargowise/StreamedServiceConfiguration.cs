using System.ServiceModel; 
using System.ServiceModel.Channels; 
 
namespace FensaLor.ValsaTra.Cargowise 
{
    /// <summary>
    /// The streamed eHub service configuration: the shared binding, at the endpoint address given
    /// to it.
    /// </summary>
    public class StreamedServiceConfiguration : ServiceConfiguration
    {
        private readonly EndpointAddress endpointAddress;

        public StreamedServiceConfiguration(string endpointAddress)
        {
            this.endpointAddress = new EndpointAddress(endpointAddress);
        }

        public override EndpointAddress EndpointAddress
        {
            get { return endpointAddress; }
        }
    }
} 
