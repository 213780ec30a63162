/*
 * Two organization shapes for export: NewExportOrganization holds name, address, tax, contact and
 * currency fields as strings plus created and modified times. SavedExportOrganization adds only an
 * Id. The KnownType attribute lets a DataContractSerializer accept the saved subtype wherever the
 * base type is declared.
 */
using System;
using System.Runtime.Serialization;

namespace FensaLor.ValsaTra.ExportOrganization
{
    [Serializable]
    [KnownType(typeof(SavedExportOrganization))]
    public class NewExportOrganization
    {
        public string ThirdPartNumber { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string GeneralAccount { get; set; }
        public string Classement { get; set; }
        public string Contact { get; set; }
        public string Address { get; set; }
        public string AdditionnalAddress { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string StateCode { get; set; }
        public string Country { get; set; }
        public string CurrencyCode { get; set; }
        public string APE { get; set; }
        public string VATNumber { get; set; }
        public string SIRETNumber { get; set; }
        public string ThirdPartPayableAccountNumber { get; set; }
        public string COFACENumber { get; set; }
        public string MailAddress { get; set; }
        public string Fax { get; set; }
        public string Phone { get; set; }

        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
    }

    [Serializable]
    public class SavedExportOrganization : NewExportOrganization
    {
        /// <summary>
        /// The only difference from the base type; a new organization has no Id.
        /// </summary>
        public Guid Id { get; set; }
    }
}
