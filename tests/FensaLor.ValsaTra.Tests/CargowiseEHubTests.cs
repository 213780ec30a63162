/*
 * Exercises the CargoWise eHub pieces without calling a live service. The message serializer must
 * write and read the XML payload and read a header Guid through its four-argument constructor. The
 * SendStream format attribute must swap the operation's data contract behavior for the eHub one,
 * and the fault size attribute must reach the client runtime. Further tests pin the streamed
 * binding settings, the password token format, the SHA-512 digest text, the flat line layouts and
 * the facade payload XML. Each test builds its own objects, so the tests share no state and can
 * run in any order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using CargoWise.eHub.Common;
using FensaLor.ValsaTra.Cargowise;
using Xunit;

namespace FensaLor.ValsaTra.Tests
{
    public class CargowiseEHubTests
    {
        [Fact]
        public void PayloadWrittenBySerializerIsReadBackAsTheSameMessages()
        {
            var trackingId = Guid.NewGuid();
            // The stream's text is opaque here. It only has to come back unchanged alongside every
            // information field, so a field dropped in either direction fails an assertion below.
            var message = new CDeHubGatewayMessage
            {
                HubGatewayMessageInformation = new CDeHubGatewayMessageInformation
                {
                    ApplicationCode = "APP", ClientID = "CLIENT", MessageTrackingID = trackingId, SchemaName = "Universal",
                    SchemaType = MessageSchemaType.Binary, EmailSubject = "Subject", FileName = "in/file.xml"
                },
                MessageStream = new MemoryStream(Encoding.UTF8.GetBytes("H4sIAAAAAAAEAA=="))
            };
            var serializer = new eHubMessageSerializer();
            var output = new MemoryStream();
            // The writer is disposed before output is read, which flushes it; reading output
            // inside this block could see a cut-off document.
            using (var writer = XmlDictionaryWriter.CreateTextWriter(output, Encoding.UTF8, false))
            {
                // Start, content and end are written as three separate calls, each given the same
                // one-element array.
                serializer.WriteStartObject(writer, new[] { message });
                serializer.WriteObjectContent(writer, new[] { message });
                serializer.WriteEndObject(writer);
            }

            // Max quotas keep reader limits from cutting the encoded stream short.
            var reader = XmlDictionaryReader.CreateTextReader(output.ToArray(), XmlDictionaryReaderQuotas.Max);
            // Puts the reader on the root element, where IsStartObject and ReadObject expect it.
            reader.MoveToContent();
            Assert.True(serializer.IsStartObject(reader));
            // ReadObject returns an array even for one message, and Assert.Single fails if the
            // payload gave more or fewer.
            var read = Assert.Single((CDeHubGatewayMessage[])serializer.ReadObject(reader, false));

            var information = read.HubGatewayMessageInformation;
            Assert.Equal("APP", information.ApplicationCode);
            Assert.Equal("CLIENT", information.ClientID);
            Assert.Equal(trackingId, information.MessageTrackingID);
            Assert.Equal("Universal", information.SchemaName);
            Assert.Equal(MessageSchemaType.Binary, information.SchemaType);
            Assert.Equal("Subject", information.EmailSubject);
            Assert.Equal("in/file.xml", information.FileName);
            Assert.Equal("H4sIAAAAAAAEAA==", read.MessageStream.ReadToEnd());
        }

        [Fact]
        public void PayloadReadsEveryMessageAndAnEmptyOne()
        {
            // The second Message has no text and no tracking attribute, which checks the defaults
            // an empty element gets.
            var xml = "<Payload><Message ClientID=\"A\">QQ==</Message><Message ClientID=\"B\" /></Payload>";
            var reader = XmlDictionaryReader.CreateTextReader(Encoding.UTF8.GetBytes(xml), XmlDictionaryReaderQuotas.Max);
            reader.MoveToContent();

            // Passing false skips the root name check, and the test shows a bare Payload root with
            // no namespace is read.
            var messages = (CDeHubGatewayMessage[])new eHubMessageSerializer().ReadObject(reader, false);

            Assert.Equal(new[] { "A", "B" }, messages.Select(m => m.HubGatewayMessageInformation.ClientID));
            Assert.Equal("QQ==", messages[0].MessageStream.ReadToEnd());
            Assert.Equal("", messages[1].MessageStream.ReadToEnd());
            // Without a tracking attribute the ID stays Guid.Empty instead of failing the read.
            Assert.Equal(Guid.Empty, messages[1].HubGatewayMessageInformation.MessageTrackingID);
        }

        [Fact]
        public void TrackingHeaderIsReadByTheInnerSerializer()
        {
            var trackingId = Guid.NewGuid();
            // The header element is built by hand in the streamed namespace, with the ID as its
            // only text.
            var xml = "<h:TrackingID xmlns:h=\"" + StreamedServiceConstants.StreamedServiceNamespace + "\">" + trackingId + "</h:TrackingID>";
            var reader = XmlDictionaryReader.CreateTextReader(Encoding.UTF8.GetBytes(xml), XmlDictionaryReaderQuotas.Max);
            reader.MoveToContent();

            // This constructor takes the type, element name and namespace of a single value; null
            // passes no known types.
            var serializer = new eHubMessageSerializer(typeof(Guid), "TrackingID", StreamedServiceConstants.StreamedServiceNamespace, null);

            // Passing true asks ReadObject to check the element's name and namespace against those
            // given to the constructor.
            Assert.Equal(trackingId, serializer.ReadObject(reader, true));
        }

        /// <summary>
        /// A minimal contract that carries both attributes under test; the fault size test looks
        /// for 1234567 on the client runtime.
        /// </summary>
        [ServiceContract(Namespace = StreamedServiceConstants.StreamedServiceNamespace)]
        [MaxFaultSize(1234567)]
        public interface IStreamedService
        {
            [OperationContract]
            [SendStreamOperationFormat]
            void SendStream(CDSendStreamRequest request);
        }

        /// <summary>
        /// An endpoint behavior that only captures the ClientRuntime WCF hands it while the factory
        /// opens, so a test can read what contract behaviors set there.
        /// </summary>
        private class ClientRuntimeProbe : IEndpointBehavior
        {
            public ClientRuntime Runtime;
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { Runtime = clientRuntime; }
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
            public void Validate(ServiceEndpoint endpoint) { }
        }

        [Fact]
        public void SendStreamOperationGetsTheEHubSerializerInPlace()
        {
            // Single holds because the contract declares exactly one operation.
            var operation = ContractDescription.GetContract(typeof(IStreamedService)).Operations.Single();
            // The .NET Framework gives each operation its data contract behavior; Mono leaves it to the caller.
            if (operation.Behaviors.Find<DataContractSerializerOperationBehavior>() == null)
            {
                operation.Behaviors.Insert(0, new DataContractSerializerOperationBehavior(operation));
            }
            // The index is taken before the swap so the assertion can check that the replacement
            // lands in the same slot, which keeps the order of the behaviors unchanged.
            var index = operation.Behaviors.IndexOf(operation.Behaviors.Find<DataContractSerializerOperationBehavior>());

            // The client operation argument is null, so this also shows that the attribute does
            // its work on the description's behavior list alone.
            operation.Behaviors.Find<SendStreamOperationFormatAttribute>().ApplyClientBehavior(operation, null);

            var behavior = Assert.IsType<SendStreamSerializerOperationBehavior>(operation.Behaviors.ElementAt(index));
            // Any type, name and namespace will do; the check is only that the replacing behavior
            // hands out the eHub serializer.
            Assert.IsType<eHubMessageSerializer>(behavior.CreateSerializer(typeof(Guid), "TrackingID", "ns", new List<Type>()));
        }

        [Fact]
        public void MaxFaultSizeIsSetOnTheClientRuntime()
        {
            var probe = new ClientRuntimeProbe();
            // Port 1 on the loopback address is never contacted: the test opens the factory but
            // sends no call.
            var factory = new ChannelFactory<IStreamedService>(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:1/eHub"));
            factory.Endpoint.Behaviors.Add(probe);
            // The .NET Framework gathers contract behaviour attributes itself; Mono leaves it to the caller.
            if (factory.Endpoint.Contract.Behaviors.Find<MaxFaultSizeAttribute>() == null)
            {
                // The attribute is added by hand from the interface so that both runtimes apply
                // the same fault size behavior.
                factory.Endpoint.Contract.Behaviors.Add((MaxFaultSizeAttribute)Attribute.GetCustomAttribute(typeof(IStreamedService), typeof(MaxFaultSizeAttribute)));
            }

            // CreateChannel opens the factory, which runs the endpoint and contract behaviors and
            // fills the probe; Abort then releases the factory without a close handshake.
            factory.CreateChannel();
            factory.Abort();

            Assert.Equal(1234567, probe.Runtime.MaxFaultSize);
        }

        [Fact]
        public void StreamedServiceConfigurationGivesTheStreamedBindingAtItsAddress()
        {
            // The configuration is used through the interface, so the test checks the values that
            // callers see.
            IServiceConfiguration configuration = new StreamedServiceConfiguration("https://127.0.0.1:8443/eHub/Streamed.svc");

            var binding = Assert.IsType<BasicHttpBinding>(configuration.Binding);
            Assert.Equal(TransferMode.Streamed, binding.TransferMode);
            // Transport security with user name message credentials, so the endpoint address has
            // to be https.
            Assert.Equal(BasicHttpSecurityMode.TransportWithMessageCredential, binding.Security.Mode);
            Assert.Equal(BasicHttpMessageCredentialType.UserName, binding.Security.Message.ClientCredentialType);
            // 100 MB, i.e. 104857600 bytes, is the largest message the binding accepts.
            Assert.Equal(100 * 1024 * 1024, binding.MaxReceivedMessageSize);
            Assert.Equal(new Uri("https://127.0.0.1:8443/eHub/Streamed.svc"), configuration.EndpointAddress.Uri);
        }

        [Fact]
        public void PasswordTokenRoundTripsAndRefusesAnIncompleteOne()
        {
            // A round trip comes first, then a decryption that bypasses the class, which pins the
            // token format itself.
            var token = eHubPasswordEncryptorDecryptor.Encrypt(new eHubPasswordData("CLIENT01", "s3cret!"));

            var data = eHubPasswordEncryptorDecryptor.Decrypt(token);

            Assert.NotEqual("CLIENT01", token);
            using (var aes = new RijndaelManaged())
            {
                // Uses a 32-byte key and 16-byte IV with the default CBC mode and PKCS7 padding.
                // This shows the token is base64 of AES-256 ciphertext of UTF-16 text, and the
                // test fails if the encryptor's key or IV differ from these.
                var decryptor = aes.CreateDecryptor(Encoding.ASCII.GetBytes("TestKeyOfThe_eHubPasswordTokens!"), Encoding.ASCII.GetBytes("TestIVOfTheToken"));
                var encrypted = Convert.FromBase64String(token);
                // StartsWith only: the plaintext holds more after the client ID, and the test
                // leaves that layout open.
                Assert.StartsWith("CLIENT01", Encoding.Unicode.GetString(decryptor.TransformFinalBlock(encrypted, 0, encrypted.Length)));
            }
            Assert.Equal("CLIENT01", data.ClientID);
            Assert.Equal("s3cret!", data.Password);
            // An empty password still encrypts, but Decrypt refuses the token with this exact
            // message.
            var incomplete = eHubPasswordEncryptorDecryptor.Encrypt(new eHubPasswordData("CLIENT01", ""));
            Assert.Equal("Incorrect data format.", Assert.Throws<ApplicationException>(() => eHubPasswordEncryptorDecryptor.Decrypt(incomplete)).Message);
        }

        [Fact]
        public void Sha512DigestIsHyphenatedUpperCaseHex()
        {
            // The SHA-512 digest of abc, written as 64 uppercase hex pairs joined by 63 hyphens,
            // the layout that BitConverter.ToString gives.
            Assert.Equal("DD-AF-35-A1-93-61-7A-BA-CC-41-73-49-AE-20-41-31-12-E6-FA-4E-89-A9-7E-A2-0A-9E-EE-E6-4B-55-D3-9A-"
                + "21-92-99-2A-27-4F-C1-A8-36-BA-3C-23-A3-FE-EB-BD-45-4D-44-23-64-3C-E8-0E-2A-9A-C9-4F-A5-4C-A4-9F",
                SHA512Encryptor.Encrypt("abc"));
        }

        [Fact]
        public void CargowiseFlatLinesJoinTheirFieldsWithTheSeparator()
        {
            var ptr = new CwPTRFlatLine { Header = "PTR", Ledger = "AR", InvoiceType = "INV", InvoiceNumber = "I1", MatchingAmountInCompanyCurrency = 12.5m, OrganizationCode = "ORG" };
            var receipt = new CwReceiptFlatLine
            {
                Header = "H", Ledger = "AR", Header2 = "H2", PaymentDate = "01-Jan-20", Date2 = "02-Jan-20", OrganizationCode = "ORG",
                ReceiptLibelle = "L", DCRCode = "D", BankCode = "B", Unknown1 = "U1", ReceiptReference = "R", CurrencyCode = "EUR",
                LocalAmount = "1.00", OsAmount = "2.00", BranchCode = "BR", DptCode = "DP", Unknown2 = "U2", Unknown3 = "U3", Unknown4 = "U4"
            };

            // The PTR line has five values and ends with the separator, with no ORG in it, so
            // OrganizationCode is not written. The receipt line joins all nineteen fields in
            // order, with no trailing separator.
            Assert.Equal("PTR;AR;INV;I1;12.5;", ptr.ToFlatLine(';'));
            Assert.Equal("H,AR,H2,01-Jan-20,02-Jan-20,ORG,L,D,B,U1,R,EUR,1.00,2.00,BR,DP,U2,U3,U4", receipt.ToFlatLine(','));
        }

        [Fact]
        public void FacadePayloadRoundTripsThroughXmlSerializer()
        {
            var payload = new CDFacadePayload
            {
                FacadeMessageSet = new List<CDFacadeMessage>
                {
                    new CDFacadeMessage { ApplicationCode = "APP", ClientID = "C1", TrackingID = Guid.NewGuid(), SchemaName = "S", SchemaType = "Xml", EmailSubject = "E", FileName = "f.xml", InnerString = "QUJD" }
                }
            };
            var serializer = new XmlSerializer(typeof(CDFacadePayload));
            var writer = new StringWriter();
            serializer.Serialize(writer, payload);

            var read = (CDFacadePayload)serializer.Deserialize(new StringReader(writer.ToString()));

            var expected = payload.FacadeMessageSet[0];
            var message = Assert.Single(read.FacadeMessageSet);
            // The root element is written as PayloadFacade, and Contains still matches if
            // attributes follow the name.
            Assert.Contains("<PayloadFacade", writer.ToString());
            // Comparing all eight fields as arrays reports every field in one assertion.
            // SchemaType here is a plain string, unlike the enum in the gateway information.
            Assert.Equal(new object[] { expected.ApplicationCode, expected.ClientID, expected.TrackingID, expected.SchemaName, expected.SchemaType, expected.EmailSubject, expected.FileName, expected.InnerString },
                new object[] { message.ApplicationCode, message.ClientID, message.TrackingID, message.SchemaName, message.SchemaType, message.EmailSubject, message.FileName, message.InnerString });
        }
    }
}
