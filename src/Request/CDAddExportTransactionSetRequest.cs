using System;

namespace FensaLor.ValsaTra.Request
{
    /// <summary>
    /// Adds a set of export transactions; CDAddMonitorRequest pairs it with the message logs.
    /// </summary>
    [Serializable]
    public class CDAddExportTransactionSetRequest
    {
    }
}
