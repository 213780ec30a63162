/*
 * Carries the descriptive fields of one gateway message. eHubMessageSerializer fills them from a
 * Message element's attributes and writes them back, with MessageTrackingID under the name
 * TrackingID and FileName under FullFilePath.
 */
using CargoWise.eHub.Common;
using System;
using System.Runtime.Serialization;

namespace FensaLor.ValsaTra.Cargowise
{
    [DataContract]
    public class CDeHubGatewayMessageInformation
    {
        [DataMember]
        public Guid SendStreamRequestTrackingID { get; set; }
        [DataMember]
        public Guid MessageTrackingID { get; set; }
        [DataMember]
        public string ClientID { get; set; }
        [DataMember]
        public string SchemaName { get; set; }
        /// <summary>
        /// The serializer parses this from text, so an unrecognised value falls back to the enum's
        /// default member.
        /// </summary>
        [DataMember]
        public MessageSchemaType SchemaType { get; set; }
        [DataMember]
        public string ApplicationCode { get; set; }
        [DataMember]
        public string EmailSubject { get; set; }
        [DataMember]
        public string FileName { get; set; }
    }
}
