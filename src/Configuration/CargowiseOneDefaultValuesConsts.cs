/*
 * Flat set of string defaults, each written as an XML element of the same name as its property.
 * The class has no key, validation or logic, so an element missing from the XML simply leaves its
 * property null.
 */
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Configuration
{
    /// <summary>
    /// The Serializable attribute still applies to the class below; the blank line does not
    /// separate an attribute from its target.
    /// </summary>
    [System.SerializableAttribute()]

    public class CargowiseOneDefaultValuesConsts
    {

        [XmlElement("CompanyCode")]
        public string CompanyCode { get; set; }
        [XmlElement("DefaultVATCode")]
        public string DefaultVATCode { get; set; }
        [XmlElement("MessageType")]
        public string MessageType { get; set; }
        [XmlElement("EntryStyle")]
        public string EntryStyle { get; set; }
        [XmlElement("EntrySubStyle")]
        public string EntrySubStyle { get; set; }
        [XmlElement("SupplierAddressType")]
        public string SupplierAddressType { get; set; }
        [XmlElement("SupplierOrganizationCode")]
        public string SupplierOrganizationCode { get; set; }
        [XmlElement("ImporterAddressType")]
        public string ImporterAddressType { get; set; }
        [XmlElement("ImporterOrganizationCode")]
        public string ImporterOrganizationCode { get; set; }
        [XmlElement("RepType")]
        public string RepType { get; set; }
        [XmlElement("InlandMOT")]
        public string InlandMOT { get; set; }
        [XmlElement("CustomsOfficeOfEntry")]
        public string CustomsOfficeOfEntry { get; set; }
        [XmlElement("LocationOfGoods")]
        public string LocationOfGoods { get; set; }
        [XmlElement("PreferentialOriginCode")]
        public string PreferentialOriginCode { get; set; }
        [XmlElement("CustomsProcedureCode")]
        public string CustomsProcedureCode { get; set; }
    }
}
