/*
 * Carries an array of transco entries to add, each pairing a job invoice number with a transaction
 * number.
 */
namespace FensaLor.ValsaTra.Request
{
    public class CDAddTranscoJobInvoiceNumber_TransactionNumberSetRequest
    {
        public CDTranscoJobInvoiceNumber_TransactionNumber[] TranscoJobInvoiceNumber_TransactionNumberSet { get; set; }
    }
}
