/*
 * Connection details for an exporter: login, password, environment and proxy. It also holds one
 * third-party service entry and two separate credential sets for the eAdapter outbound service and
 * its facade.
 */
namespace FensaLor.ValsaTra
{
    public class CDExporterConnexionInfo
    {
        public string Login { get; set; }
        public string Password { get; set; }
        public CDEnvironmentEnum EnvironmentEnum { get; set; }
        public CDProxy ProxyClient { get; set; }

        // Caution : applicatif than the WS invoice one
        public CDThirdPartWebServiceInformation LaraWebServiceInformation { get; set; }
        public CDWebServiceCredentials EAdapterOutboundWebServiceCredentials { get; set; }
        public CDWebServiceCredentials EAdapterOutboundFacadeWebServiceCredentials { get; set; }

    }
}
