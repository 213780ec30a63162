using System;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// All members come from CDUniversalCodeNameBase.
    /// </summary>
    [Serializable]
    public class CDUniversalPortOfLoading : CDUniversalCodeNameBase
    {
    }
}
