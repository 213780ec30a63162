/*
 * Lists the job invoice numbers whose transco entries are to be deleted.
 */
using System;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDDeleteTranscoJobInvoiceNumber_TransactionNumberSetRequest
    {
        public string[] JobInvoiceNumberSet { get; set; }
    }
}
