/*
 * Data contract that carries gateway info and error log entries for one owner and one month and
 * year, each member exchanged through DataContract serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FensaLor.ValsaTra;

namespace FensaLor.ValsaTra
{
    [DataContract]
    public class CDAddGatewayLogSetRequest
    {
        [DataMember]
        public string Owner { get; set; }

        /// <summary>
        /// Month and Year are plain ints, and no range is checked here.
        /// </summary>
        [DataMember]
        public int Month { get; set; }

        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public IEnumerable<CDGatewayInfoLog> GatewayInfoLogSet { get; set; }

        [DataMember]
        public IEnumerable<CDGatewayErrorLog> GatewayErrorLogSet { get; set; }
    }
}
