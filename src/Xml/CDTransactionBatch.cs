/*
 * Models a batch of transactions that share one data context. The Initialize extension copies each
 * transaction's Number and JobInvoiceNumber into its NonModified properties, so it has to run
 * after the batch is loaded and before those values change.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    public class CDTransactionBatch
    {
        [XmlElement("DataContext", IsNullable = false)]
        public CDUniversalDataContext DataContext { get; set; }

        [XmlArrayItem("Transaction", IsNullable = false)]
        public List<CDUniversalTransaction> TransactionCollection { get; set; }
    }

    public static class CDTransactionBatchExtension
    {
        public static void Initialize(this CDUniversalTransactionBatch universalTransactionBatch)
        {
            // If the batch, its inner batch or the transaction list is null, the call does
            // nothing.
            if (universalTransactionBatch != null && universalTransactionBatch.TransactionBatch != null && universalTransactionBatch.TransactionBatch.TransactionCollection != null)
            {
                // Transactions whose values are both null are skipped and keep their existing
                // NonModified values.
                var updatedTransactionSet = universalTransactionBatch.TransactionBatch.TransactionCollection.Where(t => t.Number != null || t.JobInvoiceNumber != null);
                foreach (var updatedTransaction in updatedTransactionSet)
                {
                    updatedTransaction.TransactionNumberNonModified = updatedTransaction.Number;
                    updatedTransaction.JobInvoiceNumberNonModified = updatedTransaction.JobInvoiceNumber;
                }
            }
        }
    }

}
