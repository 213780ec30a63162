/*
 * One consol in the payload: its events, identifier, detail block and the shipments grouped under
 * it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Xml.LegacyXml;

namespace FensaLor.ValsaTra.Xml.NativeXml
{
    public class CDNativeConsol
    {
        #region [Properties]
        /// <summary>
        /// Written as an Events wrapper with Event items; when the wrapper is absent on read, the
        /// list stays null.
        /// </summary>
        [XmlArrayItem("Event", IsNullable = false)]
        public List<CDNativeEvent> Events { get; set; }
        
        [XmlElement("ConsolIdentifier")]
        public CDNativeConsolIdentifier ConsolIdentifier { get; set; }

        [XmlElement("ConsolDetail")]
        public CDConsolDetail ConsolDetail { get; set; }

        [XmlArrayItem("Shipment")]
        public List<CDNativeShipment> Shipments { get; set; }
        #endregion
    }
}
