/*
 * Runs the transaction console against a local HTTP service that keeps its state in a temporary
 * folder. The constructor creates the folder and its LOV.xml configuration, then starts the
 * service at a free loopback port, and Dispose closes it and deletes the folder. Run calls the
 * console with string writers and returns its exit code with the trimmed output and error text.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace FensaLor.ValsaTra.Tests
{
    public class TransactionConsoleTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly HttpListener service;
        private readonly string address;

        public TransactionConsoleTests()
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "LOV.xml"), "<LovMappingConfiguration><EuropeanCountrySet /></LovMappingConfiguration>");
            // Binding to port 0 lets the system pick a free port; the listener is stopped so the
            // service can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/alg/";
            probe.Stop();
            service = AlgService.Program.Start(address, folder);
        }

        public void Dispose()
        {
            service.Close();
            Directory.Delete(folder, true);
        }

        private int Run(out string output, out string error, params string[] args)
        {
            var outWriter = new StringWriter();
            var errorWriter = new StringWriter();
            var code = client_transaction_console.Program.Run(address, args, outWriter, errorWriter);
            output = outWriter.ToString().Trim();
            error = errorWriter.ToString().Trim();
            return code;
        }

        [Fact]
        public void CounterIsStoredAndConfigurationFileFetched()
        {
            string output, error;

            // Storing a counter prints "1" and writes a JSON record to counters.txt, where BatchID
            // is stored as a number.
            Assert.Equal(0, Run(out output, out error, "counter", "CW1", "FR1", "PROD", "INV", "INV-1", "ACC", "12"));
            Assert.Equal("1", output);
            var stored = File.ReadAllText(Path.Combine(folder, "counters.txt"));
            Assert.Contains("\"TransactionNumber\":\"INV-1\"", stored);
            Assert.Contains("\"BatchID\":12", stored);
            // Fetching the "LOV" configuration prints the content of the LOV.xml file written by
            // the constructor.
            Assert.Equal(0, Run(out output, out error, "config", "CW1", "FR1", "PROD", "LOV"));
            Assert.Equal("<LovMappingConfiguration><EuropeanCountrySet /></LovMappingConfiguration>", output);
        }

        [Fact]
        public void UnknownConfigurationAndBadCommandsFail()
        {
            string output, error;

            // An unknown configuration name gives exit code 1, names the configuration in the
            // error text and prints nothing.
            Assert.Equal(1, Run(out output, out error, "config", "CW1", "FR1", "PROD", "NONE"));
            Assert.Contains("NONE", error);
            Assert.Equal("", output);
            // Too few arguments or an unknown command give exit code 2 and usage text.
            Assert.Equal(2, Run(out output, out error, "counter", "CW1"));
            Assert.StartsWith("usage:", error);
            Assert.Equal(2, Run(out output, out error, "delete"));
        }
    }
}
