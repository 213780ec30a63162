/*
 * Wrapper holding a single AR09 backlog reload request.
 */
namespace FensaLor.ValsaTra
{
    public class TryToReloadBackLogImportRequest
    {
        public TryToReloadBackLogImportForAR09Request ReloadBackLogImportForAr09Request { get; set; }
    }
}
