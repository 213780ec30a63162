/*
 * Carries a consol's container and transport modes, loading, discharge and first-arrival ports,
 * carrier and external agent reference, each as a child XML element.
 */
using System;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Xml.NativeXml;

namespace FensaLor.ValsaTra.Xml.LegacyXml
{
    public class CDConsolDetail
    {
        [XmlElement("ContainerMode")]
        public String ContainerMode { get; set; }

        [XmlElement("TransportMode")]
        public string TransportMode { get; set; }

        /// <summary>
        /// The three port properties reuse CDNativePortOfLoading, so each is written under its own
        /// element name around the same Port child element.
        /// </summary>
        [XmlElement("PortOfLoading")]
        public CDNativePortOfLoading PortOfLoading { get; set; }

        [XmlElement("PortOfDischarge")]
        public CDNativePortOfLoading PortOfDischarge { get; set; }

        [XmlElement("Carrier")]
        public CDNativeCarrier Carrier { get; set; }

        [XmlElement("PortFirstArrival")]
        public CDNativePortOfLoading PortFirstArrival { get; set; }

        [XmlElement("ExternalAgentReference")]
        public String ExternalAgentReference { get; set; }
    }
}
