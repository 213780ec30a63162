/*
 * Result of an invoice payment update: the AR09 output rows it produced and the AR09 input rows it
 * involved.
 */
using System;
using System.Collections.Generic;
#region Using Directives
using FensaLor.ValsaTra.Xml;
#endregion

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDUpdateInvoicePaymentDetailsResponse
    {
        public IEnumerable<CDAR09Output> Ar09OutputSet { get; set; }
        public IEnumerable<CDAR09Input> Ar09InputSet { get; set; }
    }
}
