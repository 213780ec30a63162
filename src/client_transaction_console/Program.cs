using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using FensaLor.ValsaTra.Request.ALG;
using System.ServiceModel;

namespace client_transaction_console
{
    public class CreateTransactionCounterRequest : ALGServiceRequestBase
    {
        /// <summary>
        /// Starts out as an empty list, so callers can add to it without creating it first.
        /// </summary>
        public List<CreateTransactionCounter> Transactions = new List<CreateTransactionCounter>();

        public CreateTransactionCounterRequest(string cwCode, string companyCode, 
            string envCode) : base(cwCode, companyCode, envCode)
        { }
    }
    public class CreateTransactionCounter
    {
        public string TransactionType { get; set; }
        public string TransactionNumber { get; set; }
        public string AppCode { get; set; }
        /// <summary>
        /// Nullable, so a counter can be sent without a batch.
        /// </summary>
        public int? BatchID { get; set; }
    }
    public class GetConfigFilesRequest : ALGServiceRequestBase
    {
        public GetConfigFilesRequest(string cwCode, string companyCode, 
            string envCode) : base(cwCode, companyCode, envCode)
        { }
        /// <summary>
        /// Names which configuration file to fetch.
        /// </summary>
        public string ConfigFileCode { get; set; }
    }
    public class GetConfigFilesResponse
    {
        public string XmlContent { get; set; }
        public string EntityType { get; set; }
        public string Error { get; set; }
    }
}
