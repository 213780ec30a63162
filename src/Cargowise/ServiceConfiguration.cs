/*
 * Base client configuration for the eHub services: subclasses supply only the endpoint address,
 * and the shared Binding getter builds a streamed SOAP 1.1 HTTP binding with large message limits
 * and user-name credentials carried in the message over a secured transport. Reading Binding also
 * changes process-wide proxy settings.
 */
using System;
using System.Net;
using System.Security.Authentication.ExtendedProtection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using Binding = System.ServiceModel.Channels.Binding;

namespace FensaLor.ValsaTra.Cargowise
{
    public abstract class ServiceConfiguration : IServiceConfiguration
    {
        public abstract EndpointAddress EndpointAddress { get; }

        /// <summary>
        /// Virtual, so a subclass can replace it; each get returns a new instance, so changes to
        /// one returned binding do not carry over to the next.
        /// </summary>
        public virtual Binding Binding
        {
            get
            {
                // Open and close wait 3 minutes, send and receive 10; messages may reach 100 ×
                // 1024 × 1024 = 104,857,600 bytes and strings 5,242,880 characters.
                // TransportWithMessageCredential needs an https endpoint and sends the user name
                // and password in the SOAP security header.
                var binding = new BasicHttpBinding
                {
                    // timeout
                    CloseTimeout = new TimeSpan(0, 3, 0),
                    OpenTimeout = new TimeSpan(0, 3, 0),
                    ReceiveTimeout = new TimeSpan(0, 10, 0),
                    SendTimeout = new TimeSpan(0, 10, 0),

                    AllowCookies = false,
                    BypassProxyOnLocal = false,
                    HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                    MaxBufferSize = 100 * 1024 * 1024,  // 100 MB
                    MaxBufferPoolSize = 100 * 1024 * 1024,  // 100 MB
                    MaxReceivedMessageSize = 100 * 1024 * 1024,  // 100 MB
                    MessageEncoding = WSMessageEncoding.Text,
                    TextEncoding = Encoding.UTF8,
                    TransferMode = TransferMode.Streamed,
                    UseDefaultWebProxy = true,

                    ReaderQuotas = {
                        MaxDepth = 32,
                        MaxStringContentLength = 5 * 1024 * 1024, // 5 MB
                        MaxArrayLength = 16384,
                        MaxBytesPerRead = 4096,
                        MaxNameTableCharCount = 16384
                    },

                    Security = {
                        Mode = BasicHttpSecurityMode.TransportWithMessageCredential,
                        Transport =
                        {
                            ClientCredentialType = HttpClientCredentialType.None,
                            ProxyCredentialType = HttpProxyCredentialType.None,
                            Realm = string.Empty,
                            ExtendedProtectionPolicy =
                                new ExtendedProtectionPolicy(PolicyEnforcement.Never)
                        },
                        Message =
                        {
                            ClientCredentialType = BasicHttpMessageCredentialType.UserName,
                            AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default
                        }
                    }
                };
                // Every read of Binding sets the process-wide default web proxy to authenticate
                // with the current user's default credentials.
                WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
                binding.UseDefaultWebProxy = true;
                return binding;
            }
        }
    }
}
