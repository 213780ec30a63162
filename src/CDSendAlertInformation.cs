using System;

namespace FensaLor.ValsaTra
{
    /// <summary>
    /// Alert settings of a web service information row.
    /// </summary>
    [Serializable]
    public class CDSendAlertInformation
    {
    }
}
