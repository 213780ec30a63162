/*
 * Wraps an exporter request with a log root directory and an application owner name.
 */
namespace FensaLor.ValsaTra
{
    public class CDeAdapterOutboundBusinessRequest
    {
        public CDExporterRequest ExporterRequest { get; set; }
        public string LogRootDirectoryPath { get; set; }
        public string ApplicationOwnerName { get; set; }
    }
}
