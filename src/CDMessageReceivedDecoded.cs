using System;

namespace FensaLor.ValsaTra
{
    /// <summary>
    /// A received message once decoded, as handed from the export request to its response.
    /// </summary>
    [Serializable]
    public class CDMessageReceivedDecoded
    {
    }
}
