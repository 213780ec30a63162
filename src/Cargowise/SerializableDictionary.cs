using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FensaLor.ValsaTra.Cargowise
{
    /// <summary>
    /// A dictionary that the data contract and binary serializers accept as a member of a fault or
    /// an exception.
    /// </summary>
    [Serializable]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
        public SerializableDictionary()
        {
        }

        protected SerializableDictionary(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
