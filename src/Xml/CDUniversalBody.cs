using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Cargowise.GeneratedClass;
using FensaLor.ValsaTra.Xml.UniversalXml;
using Native = FensaLor.ValsaTra.Cargowise.GeneratedClass.Native;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Message body. Native elements are flat repeats, while shipments, events and transactions sit
    /// inside wrapper elements in the Universal namespace.
    /// </summary>
    [Serializable]
    public class CDUniversalBody
    {
        /// <summary>
        /// Native elements are in the Native namespace, as CargoWise writes them.
        /// </summary>
        [XmlElement("Native", Namespace = "http://www.cargowise.com/Schemas/Native/2011/11")]
        public List<Native> NativeSet { get; set; }

        /// <summary>
        /// Gets or sets CDNative Set
        /// </summary>
        [XmlElement("CDNative", Namespace = "http://www.cargowise.com/Schemas/Native")]
        public List<CDNative> CDNativeSet { get; set; }

        /// <summary>
        /// Gets or sets Universal Shipment Set
        /// </summary>
        [XmlArrayItem("Shipment", Namespace = "http://www.cargowise.com/Schemas/Universal/2011/11")]
        public List<CDUniversalShipment> UniversalShipment { get; set; }

        /// <summary>
        /// Gets or sets Universal Event Set
        /// </summary>
        [XmlArrayItem("Event", Namespace = "http://www.cargowise.com/Schemas/Universal/2011/11")]
        public List<CDUniversalEvent> UniversalEvent { get; set; }

        /// <summary>
        /// Transactions are read from TransactionInfo items, not Transaction as in
        /// CDTransactionBatch.
        /// </summary>
        [XmlArrayItem("TransactionInfo", Namespace = "http://www.cargowise.com/Schemas/Universal/2011/11")]
        public List<CDUniversalTransaction> UniversalTransaction { get; set; }
    }
}
