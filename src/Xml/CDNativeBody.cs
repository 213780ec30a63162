/*
 * Carries the body of a native message: an exchange-rate block, organizations, orders and a rate.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    /// <summary>
    /// Cargowise Job Order native Body data entity
    /// </summary>
    [Serializable]
    public class CDNativeBody
    {
        [XmlElement("CurrencyExchangeRate")]
        public CDNativeCurrencyExchangeRate CurrencyExchangeRate { get; set; }

        /// <summary>
        /// XmlElement on a list writes each entry as a repeated Organization element directly under
        /// the body, with no wrapper element, and reading gathers them back into the list. Order
        /// works the same way.
        /// </summary>
        [XmlElement("Organization")]
        public List<CDNativeOrganization> OrganizationSet { get; set; }

        [XmlElement("Order")]
        public List<CDNativeOrder> OrderSet { get; set; }

        [XmlElement("Rate")]
        public CDNativeRate Rate { get; set; }
    }
}
