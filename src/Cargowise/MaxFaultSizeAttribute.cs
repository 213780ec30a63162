/*
 * Contract behavior, applied as an attribute, that sets the largest fault message a client proxy
 * will read; only ApplyClientBehavior has a body, so nothing changes on the service side.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace FensaLor.ValsaTra.Cargowise
{ 
    public sealed class MaxFaultSizeAttribute : System.Attribute, IContractBehavior    
    {
        private readonly int MaxFaultSize;

        public MaxFaultSizeAttribute(int maxFaultSize)
        {
            MaxFaultSize = maxFaultSize;
        }

        public void Validate(ContractDescription contractDescription, ServiceEndpoint endpoint)
        {
        }

        public void ApplyDispatchBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, DispatchRuntime dispatchRuntime)
        {
        }

        public void ApplyClientBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Copies the constructor value onto the client runtime, capping in bytes the fault
            // messages it will read.
            clientRuntime.MaxFaultSize = this.MaxFaultSize;
        }

        public void AddBindingParameters(ContractDescription contractDescription, ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }
    }
}
