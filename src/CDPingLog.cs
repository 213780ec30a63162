using System;

namespace FensaLor.ValsaTra
{
    /// <summary>
    /// One ping log entry.
    /// </summary>
    [Serializable]
    public class CDPingLog
    {
    }
}
