/*
 * Maps organization records to and from XML through XmlSerializer. CDNativeRoot is the Native
 * envelope, CDNativeOrganization holds alternative header shapes, and CDNativeOrgHeader and
 * CDNativeOrgAddress carry the record fields and nested lists. No logic runs here; the strings in
 * the attributes decide the XML, so changing one changes the XML. Renaming a property leaves the
 * XML unchanged, except for list properties, whose wrapper element takes the property name. Null
 * properties are left out on write and stay null on read when their element is absent.
 */
namespace FensaLor.ValsaTra.Xml
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlSerializer ignores [Serializable]. On read, the root must be an element named Native in
    /// this namespace, or deserialization throws InvalidOperationException.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "Native", IsNullable = false, Namespace = "http://www.cargowise.com/Schemas/Native/2011/11")]
    public class CDNativeRoot
    {
        [XmlElement("Header", IsNullable = false)]
        public CDNativeHeader Header { get; set; }

        [XmlElement("Body", IsNullable = false)]
        public CDNativeBody Body { get; set; }
    }

    /// <summary>
    /// Each property has its own element name, so the serializer tells the header shapes apart by
    /// name alone. For example, an OrgHeader1 element is read into the AR debtor group update type,
    /// not into CDNativeOrgHeader. Properties left null are not written.
    /// </summary>
    public class CDNativeOrganization
    {
        [XmlElement("OrgHeader")]
        public CDNativeOrgHeader NativeOrgHeader { get; set; }

        [XmlElement("OrgHeaderUpdateSiret")]
        public CDNativeOrgHeaderForSiretUpdate NativeOrgHeaderForSiretUpdate { get; set; }

        [XmlElement("OrgHeaderUpdateLT")]
        public CDNativeOrgHeaderForLocalTransportUpdate NativeOrgHeaderForForLocalTransportUpdate { get; set; }

        [XmlElement("OrgHeader1")]
        public CDNativeOrgHeaderForARDebtorGroupUpdate NativeOrgHeaderForARDebtorGroupUpdate { get; set; }
    }

    /// <summary>
    /// The full organization header, also reused by rate documents for OrgHeader and
    /// TransportProvider. The Is... role flags are strings, so their text is kept as written and
    /// never parsed as a boolean.
    /// </summary>
    public class CDNativeOrgHeader
    {
        [XmlAttribute(AttributeName = "TableName")]
        public string TableName { get; set; }

        [XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }

        [XmlElement("FullName")]
        public string FullName { get; set; }

        [XmlElement("Code")]
        public string Code { get; set; }

        [XmlElement("IsConsignee")]
        public string IsConsignee { get; set; }

        [XmlElement("IsConsignor")]
        public string IsConsignor { get; set; }

        [XmlElement("IsTransportClient")]
        public string IsTransportClient { get; set; }

        [XmlElement("IsWarehouseClient")]
        public string IsWarehouseClient { get; set; }

        [XmlElement("IsForwarder")]
        public string IsForwarder { get; set; }

        [XmlElement("IsShippingProvider")]
        public string IsShippingProvider { get; set; }

        [XmlElement("IsBroker")]
        public string IsBroker { get; set; }

        [XmlElement("IsSalesLead")]
        public string IsSalesLead { get; set; }

        [XmlElement("IsAirLine")]
        public string IsAirLine { get; set; }

        [XmlElement("IsContainerPark")]
        public string IsContainerPark { get; set; }

        [XmlElement("IsTempAccount")]
        public string IsTempAccount { get; set; }

        [XmlElement("IsPersonalEffectsAccount")]
        public string IsPersonalEffectsAccount { get; set; }

        [XmlElement("RefUnloco")]
        public CDNativeRefUnloco RefUnloco { get; set; }

        [XmlElement("Language")]
        public string Language { get; set; }

        /// <summary>
        /// With no XmlArray attribute, the list is written inside a wrapper element named
        /// OrgAddressCollection, with one OrgAddress child per item. A null list writes nothing,
        /// while an empty list writes an empty wrapper.
        /// </summary>
        [XmlArrayItem("OrgAddress")]
        public List<CDNativeOrgAddress> OrgAddressCollection { get; set; }

        [XmlArrayItem("OrgContact")]
        public List<CDNativeOrgContact> OrgContactCollection { get; set; }

        [XmlArrayItem("OrgCusCode")]
        public List<CDNativeOrgCusCode> OrgCusCodeCollection { get; set; }

        [XmlArrayItem("OrgCompanyData")]
        public List<CDNativeOrgCompanyData> OrgCompanyDataCollection { get; set; }

        [XmlArrayItem("OrgStaffAssignments")]
        public List<NativeXml.CDNativeOrgStaffAssignments> OrgStaffAssignmentsCollection { get; set; }

        [XmlElement("ClosestPort")]
        public NativeXml.CDNativePort ClosestPort { get; set; }
    }

    /// <summary>
    /// IsActive is a bool, so it is always written as true or false, and it reads as false when the
    /// element is missing.
    /// </summary>
    public class CDNativeOrgAddress
    {
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Action")]
        public string Action { get; set; }

        [System.Xml.Serialization.XmlElement("Code")]
        public string Code { get; set; }

        [System.Xml.Serialization.XmlElement("IsActive")]
        public bool IsActive { get; set; }

        [System.Xml.Serialization.XmlElement("Address1")]
        public string Address1 { get; set; }

        [System.Xml.Serialization.XmlElement("Address2")]
        public string Address2 { get; set; }

        [System.Xml.Serialization.XmlElement("City")]
        public string City { get; set; }

        [System.Xml.Serialization.XmlElement("State")]
        public string State { get; set; }

        [System.Xml.Serialization.XmlElement("PostCode")]
        public string PostCode { get; set; }

        [System.Xml.Serialization.XmlElement("Phone")]
        public string Phone { get; set; }

        [System.Xml.Serialization.XmlElement("Fax")]
        public string Fax { get; set; }

        [System.Xml.Serialization.XmlElement("Mobile")]
        public string Mobile { get; set; }

        [System.Xml.Serialization.XmlElement("Email")]
        public string Email { get; set; }

        [System.Xml.Serialization.XmlElement("Language")]
        public string Language { get; set; }

        /// <summary>
        /// RelatedPortCode reuses the CDNativeRefUnloco shape, so the port code sits in a nested
        /// Code element, not in the element's own text.
        /// </summary>
        [System.Xml.Serialization.XmlElement("RelatedPortCode")]
        public CDNativeRefUnloco RelatedPortCode { get; set; }

        [System.Xml.Serialization.XmlElement("FCLEquipmentNeeded")]
        public string FCLEquipmentNeeded { get; set; }

        [System.Xml.Serialization.XmlElement("LCLEquipmentNeeded")]
        public string LCLEquipmentNeeded { get; set; }

        [System.Xml.Serialization.XmlElement("AIREquipmentNeeded")]
        public string AIREquipmentNeeded { get; set; }

        /// <summary>
        /// Capabilities follow the same wrapper rule: OrgAddressCapability elements inside an
        /// OrgAddressCapabilityCollection element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("OrgAddressCapability")]
        public List<CDNativeOrgAddressCapability> OrgAddressCapabilityCollection { get; set; }
    }
}
