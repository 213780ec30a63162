/*
 * Row shape for an invoice transcoding record. It links an accounting system's partner,
 * job-invoice and transaction numbers to an external partner code and invoice number, and it
 * carries a Guid key plus creation and modification times.
 */
#region Using Directives
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
#endregion

namespace FensaLor.ValsaTra
{
   public class CDTranscoInvoice
    {
        public Guid Id { get; set; }
        public string AccountingSystem { get; set; }
        public string CwPartnerCode { get; set; }
        public string CwJobInvoiceNumber { get; set; }
        public string CwTransactionNumber { get; set; }
        /// <summary>
        /// Stored beside CwJobInvoiceNumber so that the unmodified and modified forms can both be
        /// kept on one row.
        /// </summary>
        public string CwJobInvoiceNumberNonModified { get; set; }
        public string CwTransactionNumberNonModified { get; set; }
        public string Ledger { get; set; }
        public string ExternalPartnerCode { get; set; }
        public string ExternalInvoiceNumber { get; set; }
        public bool IsInvoiceNumberIncremental { get; set; }
        public string KeyTransaction { get; set; }
        public string CompanyCode { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
    }
}
