/*
 * A serializable request object whose one property holds an array of CDAR09InputLog_Error records.
 */
using FensaLor.ValsaTra.Xml;

namespace FensaLor.ValsaTra
{
    [System.SerializableAttribute()]
    public class CDAddAR09InputLog_ErrorSetRequest
    {
        public CDAR09InputLog_Error[] AR09InputLog_ErrorSet { get; set; }
    }
}
