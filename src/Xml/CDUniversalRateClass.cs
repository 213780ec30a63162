/*
 * A serializable class; every member comes from CDUniversalCodeDescriptionBase.
 */
using System;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalRateClass : CDUniversalCodeDescriptionBase
    {
    }
}
