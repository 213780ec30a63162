/*
 * Row shape that links a job invoice number to a transaction number and keeps the original form of
 * each, along with ledger, company code and timestamps.
 */
#region Using Directives
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
#endregion

namespace FensaLor.ValsaTra
{
    public class CDTranscoJobInvoiceNumber_TransactionNumber
    {
        public Guid Id { get; set; }
        public string JobInvoiceNumber { get; set; }
        public string TransactionNumber { get; set; }
        public string OriginalJobInvoiceNumber { get; set; }
        public string OriginalTransactionNumber { get; set; }
        public string Ledger { get; set; }
        /// <summary>
        /// Nullable here, so null means not set, unlike the plain bool of the same name on
        /// CDTranscoInvoice.
        /// </summary>
        public bool? IsInvoiceNumberIncremental { get; set; }
        public string CompanyCode { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
    }
}
