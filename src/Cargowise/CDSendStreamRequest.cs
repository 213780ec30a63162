/*
 * Defines a WCF message contract in which the tracking Guid travels as a SOAP header and the
 * stream is the only body member, named Payload, inside a SendStreamRequest wrapper.
 */
using System;
using System.IO;
using System.ServiceModel;

namespace FensaLor.ValsaTra.Cargowise
{
    [MessageContract(WrapperName = "SendStreamRequest", WrapperNamespace = "http://CargoWise.com/eHub/2010/06", IsWrapped = true)]
    public class CDSendStreamRequest
    {
        [MessageHeader]
        public Guid SendStreamRequestTrackingID { get; set; }

        [MessageBodyMember(Order = 1, Name = "Payload")]
        public Stream PayloadStream { get; set; }

    }
}
