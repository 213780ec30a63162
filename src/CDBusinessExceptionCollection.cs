/*
 * An exception that carries a list of business exceptions, so several can be raised as one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FensaLor.ValsaTra
{
    
    public class CDBusinessExceptionCollection : Exception
    {
        public List<CDBusinessException> BusinessExceptionSet { get; set; }

        /// <summary>
        /// Every constructor, including the serialization one, starts BusinessExceptionSet as a new
        /// empty list. The list is therefore not null after construction. The deserializing
        /// constructor restores only the base Exception data.
        /// </summary>
        public CDBusinessExceptionCollection() { BusinessExceptionSet = new List<CDBusinessException>(); }
        public CDBusinessExceptionCollection(string message) : base(message) { BusinessExceptionSet = new List<CDBusinessException>(); }
        public CDBusinessExceptionCollection(string message, Exception innerException) : base(message, innerException)
        { BusinessExceptionSet = new List<CDBusinessException>(); }
        protected CDBusinessExceptionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        { BusinessExceptionSet = new List<CDBusinessException>(); }
    }
}
