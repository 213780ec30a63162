/*
 * Data-contract request that updates gateway logs for one owner, month and year and lists the
 * checked message ids; all four properties are DataMembers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FensaLor.ValsaTra
{
    [DataContract]
    public class CDUpdateGatewayLogSetRequest
    {
        [DataMember]
        public string Owner { get; set; }
        [DataMember]
        public int Month { get; set; }
        [DataMember]
        public int Year { get; set; }
        [DataMember]
        public List<Guid> IdMessageChecked { get; set; }
    }
}
