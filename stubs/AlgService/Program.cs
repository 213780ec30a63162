// Stand-in for the ALG service, which can't be had here: it records transaction counters and hands
// out configuration files. It listens on the address given as its first argument and serves the
// folder given as its second: CreateTransactionCounter appends each counter received to
// counters.txt there and answers how many it stored; GetConfigFiles answers the file
// CONFIGFILECODE.xml of the folder, or an error when there is none.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace AlgService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Start(args[0], args[1]);
            Console.WriteLine("ALG stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(string prefix, string folder)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    Answer(context, folder);
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Answer(HttpListenerContext context, string folder)
        {
            var json = new JavaScriptSerializer();
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            var request = json.Deserialize<Dictionary<string, object>>(body);
            var operation = context.Request.Url.Segments[context.Request.Url.Segments.Length - 1];
            object answer;
            if (operation == "CreateTransactionCounter")
            {
                var counters = (ArrayList)request["Transactions"];
                foreach (var counter in counters)
                {
                    File.AppendAllText(Path.Combine(folder, "counters.txt"), json.Serialize(counter) + Environment.NewLine);
                }
                answer = counters.Count;
            }
            else if (operation == "GetConfigFiles")
            {
                var path = Path.Combine(folder, request["ConfigFileCode"] + ".xml");
                answer = File.Exists(path)
                    ? new Dictionary<string, object> { { "XmlContent", File.ReadAllText(path) }, { "EntityType", XDocument.Load(path).Root.Name.LocalName } }
                    : new Dictionary<string, object> { { "Error", "No configuration file " + request["ConfigFileCode"] + " exists." } };
            }
            else
            {
                context.Response.StatusCode = 404;
                answer = "Unknown operation " + operation;
            }
            var bytes = Encoding.UTF8.GetBytes(json.Serialize(answer));
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
