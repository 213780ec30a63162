using System;

namespace FensaLor.ValsaTra
{
    /// <summary>
    /// One message log entry, as stored and reported by the logging service.
    /// </summary>
    [Serializable]
    public class CDMessageLog
    {
    }
}
