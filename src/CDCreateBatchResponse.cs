/*
 * Result of batch creation: the batch number, a success flag and the error text.
 */
using System;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDCreateBatchResponse
    {
        public String BatchException { get; set; }
        public Int32 BatchNumber { get; set; }
        public Boolean Succeeded { get; set; }
    }
}
