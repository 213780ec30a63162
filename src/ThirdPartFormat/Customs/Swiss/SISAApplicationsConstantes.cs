/*
 * Holds SISA settings as settable strings: an environment, an organisation key and trader number,
 * the names and versions of the export, import and transit applications, and two codes. Nothing
 * here checks or fills them.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{
    public class SISAApplicationsConstantes
    {
        public string Environment { get; set; }

        public string NatcoOrgKey { get; set; }

        public string NatcoTraderNumber { get; set; }

        public string SisaDeclareITApplicationExportName { get; set; }

        public string SisaDeclareITApplicationExportVersion { get; set; }

        public string SisaDeclareITApplicationImportName { get; set; }

        public string SisaDeclareITApplicationImportVersion { get; set; }

        public string SisaTransitITApplicationName { get; set; }

        public string SisaTransitITApplicationVersion { get; set; }

        public string CodeEa { get; set; }

        public string CodeNcts { get; set; }

    }
}
