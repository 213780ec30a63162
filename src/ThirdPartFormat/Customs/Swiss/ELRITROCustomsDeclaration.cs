/*
 * Holds the data for one customs declaration as a flat set of settable values, and has no logic of
 * its own. The constructor requires a SISAApplicationsConstantes instance and stores it in an
 * internal property. Everything else is filled in afterwards by the caller: party names,
 * addresses, registration numbers and cities, transport and clearance details, code values, and
 * two lists. Almost all values are strings, so nothing here parses or checks them. The two lists
 * are not created by the constructor, so they stay null until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{
    public class ELRITROCustomsDeclaration
    {
        /// <summary>
        /// These three are internal fields rather than properties, so only code in the same
        /// assembly can read or set them, and each starts as null.
        /// </summary>
        internal string Securityflag;
        internal string InvoiceCurrency;
        internal string Code_T_CH;

        /// <summary>
        /// The null check guarantees that SISA_ApplicationsConstantes is set when the object is
        /// built; because its setter is internal, code in the same assembly can still replace it
        /// later.
        /// </summary>
        public ELRITROCustomsDeclaration(SISAApplicationsConstantes sisa_ApplicationsConstantes)
        {
            // The string argument becomes the ParamName of the thrown ArgumentNullException, so it
            // must match the parameter name.
            this.SISA_ApplicationsConstantes = sisa_ApplicationsConstantes ?? throw new ArgumentNullException("sisa_ApplicationsConstantes");

        }
        internal SISAApplicationsConstantes SISA_ApplicationsConstantes { get; set; }
        /// <summary>
        /// This is the only enum-typed property, so when unset it holds the enum's zero value
        /// rather than null.
        /// </summary>
        public DeclarationTypeEnum DeclarationType { get; set; }
        public string ConsigneeName { get; set; }
        public string ConsigneeAddress { get; set; }
        public string ConsigneeGCRRegistrationNumber { get; set; }
        public string ConsigneeVATRegistrationNumber { get; set; }
        public string ConsignorName { get; set; }
        public string ConsignorAddress { get; set; }
        public string ConsignorGCRRegistrationNumber { get; set; }
        public string ImporterName { get; set; }
        public string ImporterAddress { get; set; }
        public string ForwarderName { get; set; }
        public string ForwarderAddress { get; set; }
        public string Incoterm { get; set; }
        public string PortOfDestination { get; set; }
        public string PortOfOrigin { get; set; }
        public string TypeOfClearance { get; set; }
        public string CustomOfficeReference { get; set; }
        public string AWBNumber { get; set; }
        public string GoodsDescription { get; set; }
        /// <summary>
        /// The package count and weight are kept as strings, so no numeric range or unit is
        /// enforced at this level.
        /// </summary>
        public string NumberOfPackages { get; set; }
        public string GrossWeight { get; set; }
        public string ImporterCountryCode { get; set; }
        public string ImporterPostCode { get; set; }
        public string ImporterCity { get; set; }
        public string ConsigneeCountryCode { get; set; }
        public string ConsigneePostCode { get; set; }
        public string ConsigneeCity { get; set; }
        public string ConsignorCountryCode { get; set; }
        public string ConsignorPostCode { get; set; }
        public string ConsignorCity { get; set; }
        public string ForwarderCountryCode { get; set; }
        public string ForwarderPostCode { get; set; }
        public string ForwarderCity { get; set; }
        public string TransportMode { get; set; }
        public string ContainerMode { get; set; }
        public string DeclarantNumber { get; set; }
        public string TraderShipmentNumber { get; set; }
        public string LanguageCode { get; set; }
        public string PreviousAnnounce { get; set; }
        public string NCTS_Code { get; set; }
        public string Ea_Code { get; set; }
        public string T_Code { get; set; }
        public string MerchandisingCommercialCode { get; set; }
        public string DedouanementCode { get; set; }
        public string PermitSubmitCode { get; set; }
        public string DedouanementTypeCode { get; set; }
        public string NonCustomsLawsSubmitCode { get; set; }
        public string TariffNumber { get; set; }
        public string StatisticalCode { get; set; }
        public string GoodsAuthorizedSite { get; set; }
        public string DepartureCustomsOffice { get; set; }
        public string SpecificCircounstancesId { get; set; }
        public string UCR { get; set; }
        public string SecurityTransportMode { get; set; }
        public string DefaultDeclarationID { get; set; }
        public string InvoiceCurrencyType { get; set; }
        public string ExternalDeclarationUniqueID { get; set; }
        public string Code_T_CH_Spez { get; set; }
        public string Containerflag { get; set; }

        public string Attachmentcode { get; set; }

        /// <summary>
        /// This list is null until assigned, so a reader has to set it, or check for null, before
        /// adding lines to it.
        /// </summary>
        public List<Xml.CDUniversalPackingLine> PackineLineSet { get; set; }
        /// <summary>
        /// Like the packing lines, this mapping list is not created in the constructor and stays
        /// null until assigned.
        /// </summary>
        public List<CDLovMappingItem> CustomsPackingTypeMappingItemSet { get; set; }

    }
}
