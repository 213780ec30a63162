/*
 * AR09 backlog reload settings: an on/off switch, the maximum reload count and the client proxy.
 */
namespace FensaLor.ValsaTra
{
    public class TryToReloadBackLogImportForAR09Request
    {
        public bool IsAR09ReloadActivated { get; set; }
        public int MaxAR09ReloadCounter { get; set; }
        public CDProxy ProxyClient { get; set; }
    }
}
