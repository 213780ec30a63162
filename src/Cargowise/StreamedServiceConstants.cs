/*
 * Holds the eHub 2010/06 XML namespace and the SOAP action URI its fault contracts use.
 */
namespace FensaLor.ValsaTra.Cargowise
{
    public class StreamedServiceConstants
    {
        public const string FaultContractAction = "http://CargoWise.com/eHub/2010/06/FaultAction";
        public const string StreamedServiceNamespace = "http://CargoWise.com/eHub/2010/06";
    }
}
