/*
 * Lists the transaction keys of the transco invoices to delete.
 */
namespace FensaLor.ValsaTra
{
    public class CDDeleteTranscoInvoiceSetRequest
    {
        public string[] KeyTransactionSet { get; set; }
    }
}
