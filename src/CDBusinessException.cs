using System;

namespace FensaLor.ValsaTra
{
    /// <summary>
    /// A business rule failure carried as data; ToException turns it into an Exception.
    /// </summary>
    [Serializable]
    public class CDBusinessException
    {
        public string Message { get; set; }
    }
}
