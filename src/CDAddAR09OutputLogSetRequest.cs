/*
 * A serializable request object whose one property holds any enumerable sequence of CDAR09Output
 * records.
 */
using System.Collections.Generic;
using FensaLor.ValsaTra.Xml;

namespace FensaLor.ValsaTra
{
    [System.SerializableAttribute()]
    public class CDAddAR09OutputLogSetRequest
    {
        public IEnumerable<CDAR09Output> Ar09OutputSet { get; set; }
    }
}
