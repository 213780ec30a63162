/*
 * A command-line client that posts JSON requests to an ALG service and prints the answers. Main
 * takes the address from the ServiceAddress app setting and passes it to Run along with the
 * console writers. Run picks the command from the argument count and the first word. The next
 * three arguments go to ALGServiceRequestBase, and the request is sent through Post. Exit code 2
 * means the arguments matched no command.
 */
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using FensaLor.ValsaTra.Request.ALG;
using System.ServiceModel;
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace client_transaction_console
{
    public class Program
    {
        public static int Main(string[] args)
        {
            return Run(ConfigurationManager.AppSettings["ServiceAddress"], args, Console.Out, Console.Error);
        }

        /// <summary>
        /// Sends the request that the command names to the ALG service at serviceAddress and
        /// prints what comes back; 0 when the service answered without error.
        /// </summary>
        public static int Run(string serviceAddress, string[] args, TextWriter output, TextWriter error)
        {
            // counter takes 7 or 8 arguments. Arguments 1 to 3 go to the base request, 4 to 6
            // become one transaction, and an eighth is the batch ID.
            if (args.Length >= 7 && args.Length <= 8 && args[0] == "counter")
            {
                var request = new CreateTransactionCounterRequest(args[1], args[2], args[3]);
                // int.Parse throws FormatException when the batch ID is not an integer. With 7
                // arguments, BatchID stays null.
                request.Transactions.Add(new CreateTransactionCounter { TransactionType = args[4], TransactionNumber = args[5], AppCode = args[6], BatchID = args.Length == 8 ? int.Parse(args[7]) : (int?)null });
                // This path prints the raw answer and returns 0 without reading it.
                output.WriteLine(Post(serviceAddress, "CreateTransactionCounter", request));
                return 0;
            }
            if (args.Length == 5 && args[0] == "config")
            {
                var answer = Post(serviceAddress, "GetConfigFiles", new GetConfigFilesRequest(args[1], args[2], args[3]) { ConfigFileCode = args[4] });
                // The answer is read back as UTF-8 JSON. DataContractJsonSerializer matches its
                // keys to the public property names of GetConfigFilesResponse.
                var response = (GetConfigFilesResponse)new DataContractJsonSerializer(typeof(GetConfigFilesResponse)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(answer)));
                if (!string.IsNullOrEmpty(response.Error))
                {
                    error.WriteLine(response.Error);
                    return 1;
                }
                output.WriteLine(response.XmlContent);
                return 0;
            }
            error.WriteLine("usage: counter CWCODE COMPANYCODE ENVCODE TYPE NUMBER APPCODE [BATCHID]");
            error.WriteLine("       config CWCODE COMPANYCODE ENVCODE CONFIGFILECODE");
            return 2;
        }

        private static string Post(string serviceAddress, string operation, object request)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                // TrimEnd strips every trailing slash, so base/ and base// both give
                // base/GetConfigFiles. JavaScriptSerializer also writes public fields, which is
                // how the Transactions list gets sent. UploadString throws WebException when the
                // service answers with an HTTP error status.
                return client.UploadString(serviceAddress.TrimEnd('/') + "/" + operation, new JavaScriptSerializer().Serialize(request));
            }
        }
    }

    public class CreateTransactionCounterRequest : ALGServiceRequestBase
    {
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
        public int? BatchID { get; set; }
    }
    public class GetConfigFilesRequest : ALGServiceRequestBase
    {
        public GetConfigFilesRequest(string cwCode, string companyCode, 
            string envCode) : base(cwCode, companyCode, envCode)
        { }
        public string ConfigFileCode { get; set; }
    }
    public class GetConfigFilesResponse
    {
        public string XmlContent { get; set; }
        public string EntityType { get; set; }
        public string Error { get; set; }
    }
}
