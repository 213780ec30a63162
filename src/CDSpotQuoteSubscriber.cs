using System;

namespace FensaLor.ValsaTra
{
    /// <summary>
    /// One subscriber of a spot quote.
    /// </summary>
    [Serializable]
    public class CDSpotQuoteSubscriber
    {
    }
}
