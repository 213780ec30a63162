/*
 * Maps the PayloadFacade root element in the CargoWise eHub namespace to a list of facade
 * messages.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Cargowise
{
    [XmlRoot("PayloadFacade", IsNullable = false, Namespace = "http://CargoWise.com/eHub/2010/06")]
    public class CDFacadePayload
    {
        /// <summary>
        /// XmlElement on a list writes each item as a sibling Message element with no wrapper
        /// element; the empty namespace keeps them unqualified.
        /// </summary>
        [XmlElement("Message", IsNullable = false, Namespace = "")]
        public List<CDFacadeMessage> FacadeMessageSet { get; set; }
    }
}
