/*
 * Exception that can carry a Guid-keyed message dictionary besides the usual message and inner
 * exception; only the dictionary constructor sets it, and GetMessageExceptionDictionary reads it
 * back.
 */
using System;
using System.Runtime.Serialization;

namespace FensaLor.ValsaTra.Cargowise
{
    public class eHubAdapterException : Exception
    {
        [DataMember]
        private SerializableDictionary<Guid, string> MessageExceptionDictionary { get; set; }

        public eHubAdapterException()
        {
        }

        public eHubAdapterException(string message) : base(message)
        {
        }

        public eHubAdapterException(string message, SerializableDictionary<Guid, string> messageExceptionDictionary) : this(message)
        {
            this.MessageExceptionDictionary = messageExceptionDictionary;
        }

        public eHubAdapterException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public SerializableDictionary<Guid, string> GetMessageExceptionDictionary()
        {
            // Returns null when any constructor other than the dictionary one built the exception.
            return this.MessageExceptionDictionary;
        }
    }
}
