using System.ServiceModel;
using System.ServiceModel.Channels;

namespace FensaLor.ValsaTra.Cargowise
{
    /// <summary>
    /// The variables required to be able to call the Web Service
    /// </summary>
    public interface IServiceConfiguration
    {
        /// <summary>
        /// Get the binding to be used for the Web Service
        /// </summary>
        Binding Binding { get; }

        /// <summary>
        /// Get the location of the Web Service
        /// </summary>
        EndpointAddress EndpointAddress { get; }
    }
}
