/*
 * Converts ELRITRO customs declarations into two SISA record files: a declaration file for import
 * and export, and an NCTS transit file. Each public conversion creates a new file object and runs
 * a fixed series of private Fill helpers. Each helper finds fields in the records' pre-built field
 * sets by their Position and writes declaration values into them. The helpers change the records
 * the file already holds, except GOS and EPA records, which are created here and appended.
 * DeclarationType decides which records and fields get values. Lookups use First, so a record
 * without an expected Position throws InvalidOperationException.
 */
using System.Collections.Generic;
using System.Linq;
using FensaLor.ValsaTra.Xml;

namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{
    /// <summary>
    /// Only the four To... conversions are public. The Fill and Get helpers are private and are
    /// reached only through those conversions.
    /// </summary>
    public static class ELRITROCustomsDeclarationExtension
    {
        /// <summary>
        /// Uses Select, so nothing is converted until the result is enumerated. Enumerating the
        /// result again converts every declaration again and builds new file objects each time. A
        /// null element does not break the sequence, because the single-item overload turns it into
        /// an empty file.
        /// </summary>
        public static IEnumerable<SISADeclarationFormatFile> ToSISADeclarationFormatFile(this IEnumerable<ELRITROCustomsDeclaration> elritroCustomsDeclarationSet)
        {
            // Starts as null so a null input set gives back null, not an empty sequence. Callers
            // must check for null before enumerating.
            IEnumerable<SISADeclarationFormatFile> sisaDeclarationFormatFileSet = null;

            if (elritroCustomsDeclarationSet != null)
            {
                sisaDeclarationFormatFileSet = elritroCustomsDeclarationSet.Select(elritroCustomsDeclaration =>
                {
                    return elritroCustomsDeclaration.ToSISADeclarationFormatFile();
                });
            }


            return sisaDeclarationFormatFileSet;
        }


        /// <summary>
        /// Builds one declaration-format file. The header is filled first, then the DHD and DHE
        /// records, then the address list, then the PAC record. Each step writes only to its own
        /// record, so the order does not pass data between steps. The declaration must carry
        /// SISA_ApplicationsConstantes, because the header step reads it for every declaration
        /// type.
        /// </summary>
        public static SISADeclarationFormatFile ToSISADeclarationFormatFile(this ELRITROCustomsDeclaration elritroCustomsDeclaration)
        {
            SISADeclarationFormatFile sisaDeclarationFormatFile = new SISADeclarationFormatFile();

            // A null declaration gives an unfilled file, not null. Its fields keep whatever values
            // the SISADeclarationFormatFile constructor gave them.
            if (elritroCustomsDeclaration == null)
                return sisaDeclarationFormatFile;

            // EXP uses the export version and name constants. Every other type, including NCTS and
            // unknown values, uses the import constants.
            elritroCustomsDeclaration.FillSISA_HDRRecord(sisaDeclarationFormatFile.HDR);

            // DHD takes real values only for IMP and EXP. Its field lookups still run for every
            // type, so the record must hold all the listed positions whatever the type.
            elritroCustomsDeclaration.FillSISA_DHDRecord(sisaDeclarationFormatFile.DHD);
            elritroCustomsDeclaration.FillSISA_DHERecord(sisaDeclarationFormatFile.DHE);


            // For IMP and EXP, ADR_List must contain records with Sequence 1 to 4. For other types
            // it must contain Sequence 1 and 2. Otherwise First throws.
            elritroCustomsDeclaration.FillSISA_ADRRecord(sisaDeclarationFormatFile.ADR_List);
            elritroCustomsDeclaration.FillSISA_PACRecord(sisaDeclarationFormatFile);

            elritroCustomsDeclaration.FillSISA_PRVRecord(sisaDeclarationFormatFile);

            return sisaDeclarationFormatFile;
        }

        /// <summary>
        /// Works like the declaration-file set overload: lazy, converted again on each enumeration,
        /// and null for a null input set.
        /// </summary>
        public static IEnumerable<SISA_NCTSDeclarationFormatFile> ToSISANctsDeclarationFormatFile(this IEnumerable<ELRITROCustomsDeclaration> elritroCustomsDeclarationSet)
        {
            IEnumerable<SISA_NCTSDeclarationFormatFile> sisaNctsDeclarationFormatFileSet = null;

            if (elritroCustomsDeclarationSet != null)
            {
                sisaNctsDeclarationFormatFileSet = elritroCustomsDeclarationSet.Select(elritroCustomsDeclaration =>
                {
                    return elritroCustomsDeclaration.ToSISANctsDeclarationFormatFile();
                });
            }


            return sisaNctsDeclarationFormatFileSet;
        }


        /// <summary>
        /// Builds one NCTS transit file. HDR, SHP, EAH and GOS are filled the same way whatever the
        /// DeclarationType. Only the address step branches on the type.
        /// </summary>
        public static SISA_NCTSDeclarationFormatFile ToSISANctsDeclarationFormatFile(this ELRITROCustomsDeclaration elritroCustomsDeclaration)
        {
            SISA_NCTSDeclarationFormatFile sisa_NCTSDeclarationFormatFile = new SISA_NCTSDeclarationFormatFile();

            // A null declaration returns the newly built transit file with no values copied in.
            if (elritroCustomsDeclaration == null)
                return sisa_NCTSDeclarationFormatFile;

            // The transit header always uses the transit constants, even for an IMP or EXP
            // declaration.
            elritroCustomsDeclaration.FillSISA_NCTS_HDRRecord(sisa_NCTSDeclarationFormatFile.HDR);

            elritroCustomsDeclaration.FillSISA_SHPRecord(sisa_NCTSDeclarationFormatFile.SHP);
            elritroCustomsDeclaration.FillSISA_EAHRecord(sisa_NCTSDeclarationFormatFile.EAH);

            // Uses the same address helper as the declaration file. If an IMP or EXP declaration
            // is passed here, the transit ADR_List must also hold Sequence 3 and 4.
            elritroCustomsDeclaration.FillSISA_ADRRecord(sisa_NCTSDeclarationFormatFile.ADR_List);
            // Adds one GOS record to GOSList for each packing line. The list is not cleared first.
            elritroCustomsDeclaration.FillSISA_GOSRecord(sisa_NCTSDeclarationFormatFile.GOSList);

            return sisa_NCTSDeclarationFormatFile;
        }

        /// <summary>
        /// Finds every needed DHD field before the type switch, then writes values only in the IMP
        /// and EXP branches. NCTS and other types leave the record exactly as it was built.
        /// </summary>
        private static void FillSISA_DHDRecord(this ELRITROCustomsDeclaration elritroCustomsDeclaration, SISA_DHDRecord sisa_DHDRecord)
        {
            SisaRecordField sisaOptfieldDHD11 = sisa_DHDRecord.RecordFieldSet.First(r => 11 == r.Position);
            SisaRecordField sisaOptfieldDHD17WeightIdentification = sisa_DHDRecord.RecordFieldSet.First(r => 17 == r.Position);
            SisaRecordField sisaOptfieldDHD150VATNumber = sisa_DHDRecord.RecordFieldSet.First(r => 150 == r.Position);
            string sisaOptfieldDHD151VATEnlargmentCode = sisa_DHDRecord.RecordFieldSet.First(r => 151 == r.Position).Value.PadLeft(2, '0');
            string sisaOptfieldDHD153GCRCountryCode = sisa_DHDRecord.RecordFieldSet.First(r => 153 == r.Position).Value.PadLeft(2, '0');
            string sisaOptfieldDHD155insurernCountryCode = sisa_DHDRecord.RecordFieldSet.First(r => 155 == r.Position).Value.PadLeft(2, '0');
            string sisaOptfieldDHD157guaratorCountryCode = sisa_DHDRecord.RecordFieldSet.First(r => 157 == r.Position).Value.PadLeft(2, '0');
            SisaRecordField sisaOptfieldDHD159licencependingflag = sisa_DHDRecord.RecordFieldSet.First(r => 159 == r.Position);
            SisaRecordField sisaOptfieldDHD161places = sisa_DHDRecord.RecordFieldSet.First(r => 161 == r.Position);
            SisaRecordField sisaOptfieldDHD169Offierplace = sisa_DHDRecord.RecordFieldSet.First(r => 169 == r.Position);
            SisaRecordField sisaOptfieldDHD173Transportmode = sisa_DHDRecord.RecordFieldSet.First(r => 173 == r.Position);
            // Worked out once before the switch. For a transport mode outside AIR, SEA and ROA it
            // is an empty string, and IMP and EXP then write that empty string to position 173.
            string inlandModeOfTransport = GetSisaTransportMode(elritroCustomsDeclaration.TransportMode);

            SisaRecordField sisaOptfieldDHD175customeoffice = sisa_DHDRecord.RecordFieldSet.First(r => 175 == r.Position);
            SisaRecordField sisaOptfieldDHD206containerflag = sisa_DHDRecord.RecordFieldSet.First(r => 206 == r.Position);
            SisaRecordField sisaOptfieldDHD483natcoorgid = sisa_DHDRecord.RecordFieldSet.First(r => 483 == r.Position);
            SisaRecordField sisaOptfieldDHD492natcotradernumber = sisa_DHDRecord.RecordFieldSet.First(r => 492 == r.Position);

            SisaRecordField sisaOptfieldDHD681incoterm = sisa_DHDRecord.RecordFieldSet.First(r => 681 == r.Position);
            SisaRecordField sisaOptfieldDHD684gcrn = sisa_DHDRecord.RecordFieldSet.First(r => 684 == r.Position);
            SisaRecordField sisaOptfieldDHD693insurergcrn = sisa_DHDRecord.RecordFieldSet.First(r => 693 == r.Position);
            SisaRecordField sisaOptfieldDHD703insurerEutax = sisa_DHDRecord.RecordFieldSet.First(r => 703 == r.Position);
            SisaRecordField sisaOptfieldDHD909 = sisa_DHDRecord.RecordFieldSet.First(r => 909 == r.Position);

            // IMP and EXP fill the same positions. They differ in two ways. Position 11 gets "1"
            // for IMP and "2" for EXP. The GCR numbers come from the consignee for import and from
            // the consignor for export. Position 703 takes the consignee VAT number in both cases.
            switch (elritroCustomsDeclaration.DeclarationType)
            {
                case DeclarationTypeEnum.IMP:
                    sisaOptfieldDHD11.Value = "1";
                    sisaOptfieldDHD161places.Value = elritroCustomsDeclaration.CustomOfficeReference;
                    // Takes the first two characters of PortOfOrigin, so "ABCDE" gives "AB". A
                    // value shorter than two characters throws ArgumentOutOfRangeException, and
                    // null throws NullReferenceException.
                    sisaOptfieldDHD169Offierplace.Value = elritroCustomsDeclaration.PortOfOrigin.Substring(0, 2);
                    sisaOptfieldDHD173Transportmode.Value = inlandModeOfTransport;

                    // Pads the field's current value with leading zeros up to the field's Length.
                    // For example, "123" with Length 8 becomes "00000123". A value already at or
                    // beyond Length stays as it is, and nothing is cut.
                    sisaOptfieldDHD175customeoffice.Value = sisaOptfieldDHD175customeoffice.Value.PadLeft(sisaOptfieldDHD175customeoffice.Length, '0');
                    // Becomes "1" for FCL or UTL container modes and "0" for anything else.
                    sisaOptfieldDHD206containerflag.Value = GetSisaContainerCode(elritroCustomsDeclaration.ContainerMode);

                    sisaOptfieldDHD483natcoorgid.Value = elritroCustomsDeclaration.SISA_ApplicationsConstantes.NatcoOrgKey;
                    sisaOptfieldDHD492natcotradernumber.Value = elritroCustomsDeclaration.SISA_ApplicationsConstantes.NatcoTraderNumber;
                    sisaOptfieldDHD681incoterm.Value = elritroCustomsDeclaration.Incoterm;
                    sisaOptfieldDHD684gcrn.Value = elritroCustomsDeclaration.ConsigneeGCRRegistrationNumber;
                    // Positions 684 and 693 both receive the same consignee GCR number.
                    sisaOptfieldDHD693insurergcrn.Value = elritroCustomsDeclaration.ConsigneeGCRRegistrationNumber;
                    sisaOptfieldDHD703insurerEutax.Value = elritroCustomsDeclaration.ConsigneeVATRegistrationNumber;
                    break;
                case DeclarationTypeEnum.EXP:
                    sisaOptfieldDHD11.Value = "2";
                    sisaOptfieldDHD161places.Value = elritroCustomsDeclaration.CustomOfficeReference;
                    sisaOptfieldDHD169Offierplace.Value = elritroCustomsDeclaration.PortOfOrigin.Substring(0, 2);
                    sisaOptfieldDHD173Transportmode.Value = inlandModeOfTransport;

                    sisaOptfieldDHD175customeoffice.Value = sisaOptfieldDHD175customeoffice.Value.PadLeft(sisaOptfieldDHD175customeoffice.Length, '0');
                    sisaOptfieldDHD206containerflag.Value = GetSisaContainerCode(elritroCustomsDeclaration.ContainerMode);

                    sisaOptfieldDHD483natcoorgid.Value = elritroCustomsDeclaration.SISA_ApplicationsConstantes.NatcoOrgKey;
                    sisaOptfieldDHD492natcotradernumber.Value = elritroCustomsDeclaration.SISA_ApplicationsConstantes.NatcoTraderNumber;
                    sisaOptfieldDHD681incoterm.Value = elritroCustomsDeclaration.Incoterm;
                    sisaOptfieldDHD684gcrn.Value = elritroCustomsDeclaration.ConsignorGCRRegistrationNumber;
                    // For export, positions 684 and 693 both receive the consignor GCR number.
                    sisaOptfieldDHD693insurergcrn.Value = elritroCustomsDeclaration.ConsignorGCRRegistrationNumber;
                    // Position 703 still takes the consignee VAT number for export, the same as
                    // for import.
                    sisaOptfieldDHD703insurerEutax.Value = elritroCustomsDeclaration.ConsigneeVATRegistrationNumber;
                    break;
                case DeclarationTypeEnum.NCTS:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Compares with ordinal, case-sensitive string equality. "fcl", null and every other value
        /// give "0".
        /// </summary>
        private static string GetSisaContainerCode(string containerMode)
        {
            string containerCode;

            if ("FCL" == containerMode || "UTL" == containerMode)
            {
                containerCode = "1";
            }
            else
            {
                containerCode = "0";
            }

            return containerCode;
        }

        /// <summary>
        /// Maps AIR to "04", SEA to "08" and ROA to "03". Any other value, including null or a
        /// different case such as "air", gives an empty string.
        /// </summary>
        private static string GetSisaTransportMode(string transportMode)
        {
            string result = string.Empty;

            if ("AIR" == transportMode)
            {
                result = "04";
            }
            else if ("SEA" == transportMode)
            {
                result = "08";
            }
            else if ("ROA" == transportMode)
            {
                result = "03";
            }

            return result;
        }

        /// <summary>
        /// The early return leaves DHE unchanged for NCTS and unknown types. Position 11 then gets
        /// the consignee country code without padding.
        /// </summary>
        private static void FillSISA_DHERecord(this ELRITROCustomsDeclaration elritroCustomsDeclaration, SISA_DHERecord dheRecord)
        {
            if (elritroCustomsDeclaration.DeclarationType != DeclarationTypeEnum.IMP && elritroCustomsDeclaration.DeclarationType != DeclarationTypeEnum.EXP)
                return;

            SisaRecordField sisaOptfieldDHH11consigneecountry = dheRecord.RecordFieldSet.First(r => 11 == r.Position);
            sisaOptfieldDHH11consigneecountry.Value = elritroCustomsDeclaration.ConsigneeCountryCode;
        }

        /// <summary>
        /// Only EXP is tested. Every other DeclarationType falls to the import constants, so a new
        /// type added to the enum would silently be written with import values.
        /// </summary>
        private static void FillSISA_HDRRecord(this ELRITROCustomsDeclaration elritroCustomsDeclaration, SISA_HDRRecord sisaHdrRecord)
        {
            SisaRecordField sisaOptfieldHDR11Version = sisaHdrRecord.RecordFieldSet.First(r => 11 == r.Position);
            SisaRecordField sisaOptfieldHDR16ApplicationName = sisaHdrRecord.RecordFieldSet.First(r => 16 == r.Position);
            if (elritroCustomsDeclaration.DeclarationType == DeclarationTypeEnum.EXP)
            {
                sisaOptfieldHDR11Version.Value = elritroCustomsDeclaration.SISA_ApplicationsConstantes.SisaDeclareITApplicationExportVersion;
                sisaOptfieldHDR16ApplicationName.Value = elritroCustomsDeclaration.SISA_ApplicationsConstantes.SisaDeclareITApplicationExportName;
            }
            else
            {
                sisaOptfieldHDR11Version.Value = elritroCustomsDeclaration.SISA_ApplicationsConstantes.SisaDeclareITApplicationImportVersion;
                sisaOptfieldHDR16ApplicationName.Value = elritroCustomsDeclaration.SISA_ApplicationsConstantes.SisaDeclareITApplicationImportName;
            }
        }

        /// <summary>
        /// The application name goes to position 31 in the transit header, not position 16 as in
        /// the declaration header. The two header record types have different layouts.
        /// </summary>
        private static void FillSISA_NCTS_HDRRecord(this ELRITROCustomsDeclaration elritroCustomsDeclaration, SISA_NCTS_HDRRecord sisaHdrRecord)
        {
            SisaRecordField sisaOptfieldHDR11Version = sisaHdrRecord.RecordFieldSet.First(r => 11 == r.Position);
            SisaRecordField sisaOptfieldHDR31ApplicationName = sisaHdrRecord.RecordFieldSet.First(r => 31 == r.Position);

            sisaOptfieldHDR11Version.Value = elritroCustomsDeclaration.SISA_ApplicationsConstantes.SisaTransitITApplicationVersion;
            sisaOptfieldHDR31ApplicationName.Value = elritroCustomsDeclaration.SISA_ApplicationsConstantes.SisaTransitITApplicationName;
        }

        /// <summary>
        /// Fills the shipment record with no check on DeclarationType. The org key and trader
        /// number come from SISA_ApplicationsConstantes, which must not be null. The declarant
        /// number and trader shipment number come from the declaration itself.
        /// </summary>
        private static void FillSISA_SHPRecord(this ELRITROCustomsDeclaration elritroCustomsDeclaration, SISA_SHPRecord shpRecord)
        {
            SisaRecordField sisaOptfieldSHP11natcoorgid = shpRecord.RecordFieldSet.First(r => 11 == r.Position);
            sisaOptfieldSHP11natcoorgid.Value = elritroCustomsDeclaration.SISA_ApplicationsConstantes.NatcoOrgKey;

            SisaRecordField sisaOptfieldSHP20natcotradernumber = shpRecord.RecordFieldSet.First(r => 20 == r.Position);
            sisaOptfieldSHP20natcotradernumber.Value = elritroCustomsDeclaration.SISA_ApplicationsConstantes.NatcoTraderNumber;

            SisaRecordField sisaOptfieldSHP37Declarantcode = shpRecord.RecordFieldSet.First(r => 37 == r.Position);
            sisaOptfieldSHP37Declarantcode.Value = elritroCustomsDeclaration.DeclarantNumber;

            SisaRecordField sisaOptfieldSHP40Tradershipmentnumber = shpRecord.RecordFieldSet.First(r => 40 == r.Position);
            sisaOptfieldSHP40Tradershipmentnumber.Value = elritroCustomsDeclaration.TraderShipmentNumber;
        }

        /// <summary>
        /// The transit fields are copied straight from the declaration without padding or
        /// conversion, the countries aside. Any length or format rules must therefore already hold
        /// in the declaration data.
        /// </summary>
        private static void FillSISA_EAHRecord(this ELRITROCustomsDeclaration elritroCustomsDeclaration, SISA_EAHRecord eahRecord)
        {
            // There is no check on DeclarationType, so any declaration passed to the NCTS
            // conversion fills every field here, and each listed Position must exist in the EAH
            // record.
            SisaRecordField sisaOptfieldEAH11Declarantcode = eahRecord.RecordFieldSet.First(r => 11 == r.Position);
            sisaOptfieldEAH11Declarantcode.Value = elritroCustomsDeclaration.DeclarantNumber;
            SisaRecordField sisaOptfieldEAH14LanguageCode = eahRecord.RecordFieldSet.First(r => 14 == r.Position);
            sisaOptfieldEAH14LanguageCode.Value = elritroCustomsDeclaration.LanguageCode;
            SisaRecordField sisaOptfieldEAH16ReferenceNumberUCR = eahRecord.RecordFieldSet.First(r => 16 == r.Position);
            // Position 16 receives PreviousAnnounce. The UCR property is written separately to
            // position 55.
            sisaOptfieldEAH16ReferenceNumberUCR.Value = elritroCustomsDeclaration.PreviousAnnounce;
            SisaRecordField sisaOptfieldEAH17NctsCode = eahRecord.RecordFieldSet.First(r => 17 == r.Position);
            sisaOptfieldEAH17NctsCode.Value = elritroCustomsDeclaration.NCTS_Code;
            SisaRecordField sisaOptfieldEAH18EaCode = eahRecord.RecordFieldSet.First(r => 18 == r.Position);
            sisaOptfieldEAH18EaCode.Value = elritroCustomsDeclaration.Ea_Code;
            SisaRecordField sisaOptfieldEAH19TCode = eahRecord.RecordFieldSet.First(r => 19 == r.Position);
            sisaOptfieldEAH19TCode.Value = elritroCustomsDeclaration.T_Code;
            SisaRecordField sisaOptfieldEAH24PortOfOrigin = eahRecord.RecordFieldSet.First(r => 24 == r.Position);
            // The departure and destination countries are the first two letters of the ports.
            sisaOptfieldEAH24PortOfOrigin.Value = elritroCustomsDeclaration.PortOfOrigin.Substring(0, 2);
            SisaRecordField sisaOptfieldEAH26PortOfDestination = eahRecord.RecordFieldSet.First(r => 26 == r.Position);
            // The same two-character rule applies to PortOfDestination: a value shorter than two
            // characters or null throws, just as PortOfOrigin does.
            sisaOptfieldEAH26PortOfDestination.Value = elritroCustomsDeclaration.PortOfDestination.Substring(0, 2);
            SisaRecordField sisaOptfieldEAH28GoodsAuthorizedSite = eahRecord.RecordFieldSet.First(r => 28 == r.Position);
            sisaOptfieldEAH28GoodsAuthorizedSite.Value = elritroCustomsDeclaration.GoodsAuthorizedSite;
            SisaRecordField sisaOptfieldEAH45DepartureCustomsOffice = eahRecord.RecordFieldSet.First(r => 45 == r.Position);
            sisaOptfieldEAH45DepartureCustomsOffice.Value = elritroCustomsDeclaration.DepartureCustomsOffice;
            SisaRecordField sisaOptfieldEAH53SecurityFlag = eahRecord.RecordFieldSet.First(r => 53 == r.Position);
            sisaOptfieldEAH53SecurityFlag.Value = elritroCustomsDeclaration.Securityflag;
            SisaRecordField sisaOptfieldEAH54SpecificCircounstancesId = eahRecord.RecordFieldSet.First(r => 54 == r.Position);
            sisaOptfieldEAH54SpecificCircounstancesId.Value = elritroCustomsDeclaration.SpecificCircounstancesId;
            SisaRecordField sisaOptfieldEAH55UCR = eahRecord.RecordFieldSet.First(r => 55 == r.Position);
            sisaOptfieldEAH55UCR.Value = elritroCustomsDeclaration.UCR;
            SisaRecordField sisaOptfieldEAH125SecurityTransportMode = eahRecord.RecordFieldSet.First(r => 125 == r.Position);
            sisaOptfieldEAH125SecurityTransportMode.Value = elritroCustomsDeclaration.SecurityTransportMode;
            SisaRecordField sisaOptfieldEAH127DefaultDeclarationId = eahRecord.RecordFieldSet.First(r => 127 == r.Position);
            sisaOptfieldEAH127DefaultDeclarationId.Value = elritroCustomsDeclaration.DefaultDeclarationID;
            SisaRecordField sisaOptfieldEAH143InvoiceCurrency = eahRecord.RecordFieldSet.First(r => 143 == r.Position);
            sisaOptfieldEAH143InvoiceCurrency.Value = elritroCustomsDeclaration.InvoiceCurrency;
            SisaRecordField sisaOptfieldEAH146InvoiceCurrencyType = eahRecord.RecordFieldSet.First(r => 146 == r.Position);
            sisaOptfieldEAH146InvoiceCurrencyType.Value = elritroCustomsDeclaration.InvoiceCurrencyType;
            SisaRecordField sisaOptfieldEAH148ExternalDeclarationUniqueId = eahRecord.RecordFieldSet.First(r => 148 == r.Position);
            sisaOptfieldEAH148ExternalDeclarationUniqueId.Value = elritroCustomsDeclaration.ExternalDeclarationUniqueID;
            SisaRecordField sisaOptfieldEAH186RFSTFlag = eahRecord.RecordFieldSet.First(r => 186 == r.Position);
            // Positions 186 and 187 take Code_T_CH and Code_T_CH_Spez exactly as they are.
            sisaOptfieldEAH186RFSTFlag.Value = elritroCustomsDeclaration.Code_T_CH;
            SisaRecordField sisaOptfieldEAH187RFSTSpecialFlag = eahRecord.RecordFieldSet.First(r => 187 == r.Position);
            sisaOptfieldEAH187RFSTSpecialFlag.Value = elritroCustomsDeclaration.Code_T_CH_Spez;
            SisaRecordField sisaOptfieldEAH188ContainerFlag = eahRecord.RecordFieldSet.First(r => 188 == r.Position);
            sisaOptfieldEAH188ContainerFlag.Value = elritroCustomsDeclaration.Containerflag;
            SisaRecordField sisaOptfieldEAH189AttachmentCode = eahRecord.RecordFieldSet.First(r => 189 == r.Position);
            sisaOptfieldEAH189AttachmentCode.Value = elritroCustomsDeclaration.Attachmentcode;
        }

        /// <summary>
        /// Creates one GOS record for each packing line, in list order. Each record repeats the
        /// same declaration-level codes (positions 11 to 28) and adds the line's own goods
        /// description and weight. A null or empty PackineLineSet adds nothing. The method appends
        /// to gosRecordSet and never clears it, so running it twice on the same list doubles the
        /// records.
        /// </summary>
        private static void FillSISA_GOSRecord(this ELRITROCustomsDeclaration elritroCustomsDeclaration, List<SISA_GOSRecord> gosRecordSet)
        {
            if (elritroCustomsDeclaration.PackineLineSet != null && elritroCustomsDeclaration.PackineLineSet.Any())
            {
                for (int i = 0; i < elritroCustomsDeclaration.PackineLineSet.Count; i++)
                {
                    CDUniversalPackingLine packingLine = elritroCustomsDeclaration.PackineLineSet[i];
                    // A new EPA list for each packing line, so each GOS record carries only the
                    // packages of its own line.
                    List<SISA_EPARecord> epaRecordSet = new List<SISA_EPARecord>();


                    SISA_GOSRecord gosRecord = new SISA_GOSRecord();
                    SisaRecordField sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 11 == r.Position);
                    sisaOptfieldGOS.Value = elritroCustomsDeclaration.MerchandisingCommercialCode;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 12 == r.Position);
                    sisaOptfieldGOS.Value = elritroCustomsDeclaration.DedouanementCode;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 14 == r.Position);
                    sisaOptfieldGOS.Value = elritroCustomsDeclaration.PermitSubmitCode;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 15 == r.Position);
                    sisaOptfieldGOS.Value = elritroCustomsDeclaration.DedouanementTypeCode;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 17 == r.Position);
                    sisaOptfieldGOS.Value = elritroCustomsDeclaration.NonCustomsLawsSubmitCode;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 18 == r.Position);
                    sisaOptfieldGOS.Value = elritroCustomsDeclaration.TariffNumber;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 28 == r.Position);
                    sisaOptfieldGOS.Value = elritroCustomsDeclaration.StatisticalCode;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 31 == r.Position);
                    sisaOptfieldGOS.Value = packingLine.GoodsDescription;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 291 == r.Position);
                    sisaOptfieldGOS.Value = packingLine.Weight;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 303 == r.Position);
                    // The line's Weight is written to both position 291 and position 303.
                    sisaOptfieldGOS.Value = packingLine.Weight;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 315 == r.Position);
                    // Positions 315 through 368 are set to empty strings on purpose, which
                    // replaces any default value the SISA_GOSRecord constructor put there.
                    sisaOptfieldGOS.Value = string.Empty;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 316 == r.Position);
                    sisaOptfieldGOS.Value = string.Empty;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 326 == r.Position);
                    sisaOptfieldGOS.Value = string.Empty;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 327 == r.Position);
                    sisaOptfieldGOS.Value = string.Empty;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 337 == r.Position);
                    sisaOptfieldGOS.Value = string.Empty;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 338 == r.Position);
                    sisaOptfieldGOS.Value = string.Empty;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 342 == r.Position);
                    sisaOptfieldGOS.Value = string.Empty;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 357 == r.Position);
                    sisaOptfieldGOS.Value = string.Empty;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 360 == r.Position);
                    sisaOptfieldGOS.Value = string.Empty;

                    sisaOptfieldGOS = gosRecord.RecordFieldSet.First(r => 368 == r.Position);
                    sisaOptfieldGOS.Value = string.Empty;

                    // The record is added before its EPA list is set. This works because the list
                    // holds the same object, so the assignment below is still seen through
                    // gosRecordSet.
                    gosRecordSet.Add(gosRecord);

                    // Wraps the single line in a one-item list so the list-based EPA helper makes
                    // exactly one EPA record for this GOS record.
                    FillSISA_EPARecord(new List<CDUniversalPackingLine> { packingLine }, epaRecordSet, elritroCustomsDeclaration.CustomsPackingTypeMappingItemSet);
                    // ToList copies the filled records into a new list owned by the GOS record, so
                    // the local epaRecordSet is not shared with it.
                    gosRecord.EPAList = epaRecordSet.ToList();
                }
            }
        }

        /// <summary>
        /// Creates one EPA record for each packing line. The pack type goes to position 11, the
        /// pack quantity to 13 and the reference number to 23. Records are appended to
        /// epaRecordSet, which is not cleared first.
        /// </summary>
        private static void FillSISA_EPARecord(List<CDUniversalPackingLine> packingLineSet, List<SISA_EPARecord> epaRecordSet, List<CDLovMappingItem> customsPackingTypeMappingItemSet)
        {
            if (packingLineSet != null && packingLineSet.Any())
            {
                for (int i = 0; i < packingLineSet.Count; i++)
                {
                    CDUniversalPackingLine packingLine = packingLineSet[i];
                    // Looks for the first mapping item whose CargowiseCode equals the line's pack
                    // type code. If the mapping list is null, empty or has no match, the result is
                    // null. Where several items share a code, the first one wins. PackType must
                    // not be null, because both the lookup and the fallback below read
                    // PackType.Code.
                    CDLovMappingItem packTypeMappingItem = customsPackingTypeMappingItemSet != null ? customsPackingTypeMappingItemSet.FirstOrDefault(c => c.CargowiseCode == packingLine.PackType.Code) : null;

                    SISA_EPARecord epaRecord = new SISA_EPARecord();
                    SisaRecordField optField = epaRecord.RecordFieldSet.First(r => 11 == r.Position);
                    // Uses the mapped ExternalCode when a mapping was found, otherwise the raw
                    // pack type code. For example, with a mapping from "BOX" to "XY", a "BOX" line
                    // writes "XY", while an unmapped "PLT" line writes "PLT".
                    optField.Value = (packTypeMappingItem != null) ? packTypeMappingItem.ExternalCode : packingLine.PackType.Code;

                    optField = epaRecord.RecordFieldSet.First(r => 13 == r.Position);
                    optField.Value = packingLine.PackQty;

                    optField = epaRecord.RecordFieldSet.First(r => 23 == r.Position);
                    optField.Value = packingLine.ReferenceNumber;

                    epaRecordSet.Add(epaRecord);
                }
            }
        }
        /// <summary>
        /// Fills address records by Sequence. Sequence 1 gets role CON with the importer's data.
        /// The record held in consignorAdrRecord, Sequence 2, gets role CSE with the consignee's
        /// data. For IMP and EXP, Sequence 3 gets CNR with the consignor's data and Sequence 4 gets
        /// ACS with the forwarder's data.
        /// </summary>
        private static void FillSISA_ADRRecord(this ELRITROCustomsDeclaration elritroCustomsDeclaration, IEnumerable<SISA_ADRRecord> adrRecordSet)
        {
            // Sequences 1 and 2 are looked up before the type check, so they must exist even for
            // types that return early. If a sequence appears more than once, only the first match
            // is filled.
            SISA_ADRRecord consigneeAdrRecord = adrRecordSet.First(adr => adr.Sequence == 1);
            SISA_ADRRecord consignorAdrRecord = adrRecordSet.First(adr => adr.Sequence == 2);
            SISA_ADRRecord cnrAdrRecord = null;
            SISA_ADRRecord forwarderAdrRecord = null;

            switch (elritroCustomsDeclaration.DeclarationType)
            {
                case DeclarationTypeEnum.IMP:
                case DeclarationTypeEnum.EXP:
                    // Sequences 3 and 4 are required only for IMP and EXP. If either is missing,
                    // First throws.
                    cnrAdrRecord = adrRecordSet.First(adr => adr.Sequence == 3);
                    forwarderAdrRecord = adrRecordSet.First(adr => adr.Sequence == 4);
                    break;
                // NCTS keeps cnrAdrRecord and forwarderAdrRecord as null, so only the CON and CSE
                // records are filled below.
                case DeclarationTypeEnum.NCTS:
                    break;
                default:
                    // Unknown types return before any field is written, which leaves all address
                    // records unchanged.
                    return;
            }

            // CON
            SisaRecordField sisaOptFieldImporterRoleCode = consigneeAdrRecord.RecordFieldSet.First(r => 11 == r.Position);
            sisaOptFieldImporterRoleCode.Value = "CON";

            SisaRecordField sisaOptFieldImporterName = consigneeAdrRecord.RecordFieldSet.First(r => 32 == r.Position);
            sisaOptFieldImporterName.Value = elritroCustomsDeclaration.ImporterName;

            SisaRecordField sisaOptFieldImporterAddress = consigneeAdrRecord.RecordFieldSet.First(r => 67 == r.Position);
            sisaOptFieldImporterAddress.Value = elritroCustomsDeclaration.ImporterAddress;

            SisaRecordField sisaOptFieldImporterCoutryCode = consigneeAdrRecord.RecordFieldSet.First(r => 172 == r.Position);
            sisaOptFieldImporterCoutryCode.Value = elritroCustomsDeclaration.ImporterCountryCode;

            SisaRecordField sisaOptFieldImporterPostalCode = consigneeAdrRecord.RecordFieldSet.First(r => 174 == r.Position);
            sisaOptFieldImporterPostalCode.Value = elritroCustomsDeclaration.ImporterPostCode;

            SisaRecordField sisaOptFieldImporterCity = consigneeAdrRecord.RecordFieldSet.First(r => 183 == r.Position);
            sisaOptFieldImporterCity.Value = elritroCustomsDeclaration.ImporterCity;

            // CSE
            SisaRecordField sisaOptFieldConsigneeRoleCode = consignorAdrRecord.RecordFieldSet.First(r => 11 == r.Position);
            sisaOptFieldConsigneeRoleCode.Value = "CSE";

            SisaRecordField sisaOptFieldConsigneeName = consignorAdrRecord.RecordFieldSet.First(r => 32 == r.Position);
            sisaOptFieldConsigneeName.Value = elritroCustomsDeclaration.ConsigneeName;

            SisaRecordField sisaOptFieldConsigneeAddress = consignorAdrRecord.RecordFieldSet.First(r => 67 == r.Position);
            sisaOptFieldConsigneeAddress.Value = elritroCustomsDeclaration.ConsigneeAddress;

            SisaRecordField sisaOptFieldConsigneeCoutryCode = consignorAdrRecord.RecordFieldSet.First(r => 172 == r.Position);
            sisaOptFieldConsigneeCoutryCode.Value = elritroCustomsDeclaration.ConsigneeCountryCode;

            SisaRecordField sisaOptFieldConsigneePostalCode = consignorAdrRecord.RecordFieldSet.First(r => 174 == r.Position);
            sisaOptFieldConsigneePostalCode.Value = elritroCustomsDeclaration.ConsigneePostCode;

            SisaRecordField sisaOptFieldConsigneeCity = consignorAdrRecord.RecordFieldSet.First(r => 183 == r.Position);
            sisaOptFieldConsigneeCity.Value = elritroCustomsDeclaration.ConsigneeCity;

            // Both records are non-null only in the IMP and EXP cases, so this block is how those
            // cases receive the CNR and ACS addresses.
            if (cnrAdrRecord != null && forwarderAdrRecord != null)
            {
                // CNR
                SisaRecordField sisaOptFieldConsignorRoleCode = cnrAdrRecord.RecordFieldSet.First(r => 11 == r.Position);
                sisaOptFieldConsignorRoleCode.Value = "CNR";

                SisaRecordField sisaOptFieldConsignorName = cnrAdrRecord.RecordFieldSet.First(r => 32 == r.Position);
                sisaOptFieldConsignorName.Value = elritroCustomsDeclaration.ConsignorName;

                SisaRecordField sisaOptFieldConsignorAddress = cnrAdrRecord.RecordFieldSet.First(r => 67 == r.Position);
                sisaOptFieldConsignorAddress.Value = elritroCustomsDeclaration.ConsignorAddress;

                SisaRecordField sisaOptFieldConsignorCoutryCode = cnrAdrRecord.RecordFieldSet.First(r => 172 == r.Position);
                sisaOptFieldConsignorCoutryCode.Value = elritroCustomsDeclaration.ConsignorCountryCode;

                SisaRecordField sisaOptFieldConsignorPostalCode = cnrAdrRecord.RecordFieldSet.First(r => 174 == r.Position);
                sisaOptFieldConsignorPostalCode.Value = elritroCustomsDeclaration.ConsignorPostCode;

                SisaRecordField sisaOptFieldConsignorCity = cnrAdrRecord.RecordFieldSet.First(r => 183 == r.Position);
                sisaOptFieldConsignorCity.Value = elritroCustomsDeclaration.ConsignorCity;

                // ACS
                SisaRecordField sisaOptFieldForwarderRoleCode = forwarderAdrRecord.RecordFieldSet.First(r => 11 == r.Position);
                sisaOptFieldForwarderRoleCode.Value = "ACS";

                SisaRecordField sisaOptFieldForwarderName = forwarderAdrRecord.RecordFieldSet.First(r => 32 == r.Position);
                sisaOptFieldForwarderName.Value = elritroCustomsDeclaration.ForwarderName;

                SisaRecordField sisaOptFieldForwarderAddress = forwarderAdrRecord.RecordFieldSet.First(r => 67 == r.Position);
                sisaOptFieldForwarderAddress.Value = elritroCustomsDeclaration.ForwarderAddress;

                SisaRecordField sisaOptFieldForwarderCoutryCode = forwarderAdrRecord.RecordFieldSet.First(r => 172 == r.Position);
                sisaOptFieldForwarderCoutryCode.Value = elritroCustomsDeclaration.ForwarderCountryCode;

                SisaRecordField sisaOptFieldForwarderPostalCode = forwarderAdrRecord.RecordFieldSet.First(r => 174 == r.Position);
                sisaOptFieldForwarderPostalCode.Value = elritroCustomsDeclaration.ForwarderPostCode;

                SisaRecordField sisaOptFieldForwarderCity = forwarderAdrRecord.RecordFieldSet.First(r => 183 == r.Position);
                sisaOptFieldForwarderCity.Value = elritroCustomsDeclaration.ForwarderCity;
            }
        }

        private static void FillSISA_PRVRecord(this ELRITROCustomsDeclaration elritroCustomsDeclaration, SISADeclarationFormatFile sisaDeclarationFormatFile)
        {
        }

        /// <summary>
        /// Writes the package summary only for IMP and EXP. NCTS and unknown types leave the PAC
        /// record as it was built.
        /// </summary>
        private static void FillSISA_PACRecord(this ELRITROCustomsDeclaration elritroCustomsDeclaration, SISADeclarationFormatFile sisaDeclarationFormatFile)
        {
            switch (elritroCustomsDeclaration.DeclarationType)
            {
                case DeclarationTypeEnum.IMP:
                case DeclarationTypeEnum.EXP:
                    SisaRecordField sisaOptfieldPAC11NumberOfPackages = sisaDeclarationFormatFile.PAC.RecordFieldSet.First(r => 11 == r.Position);
                    SisaRecordField sisaOptfieldPAC13PackageCode = sisaDeclarationFormatFile.PAC.RecordFieldSet.First(r => 13 == r.Position);
                    // The declaration's NumberOfPackages goes into position 13.
                    sisaOptfieldPAC13PackageCode.Value = elritroCustomsDeclaration.NumberOfPackages;
                    SisaRecordField sisaOptfieldPACGoodsDescription = sisaDeclarationFormatFile.PAC.RecordFieldSet.First(r => 18 == r.Position);
                    // Position 18 receives the declaration-level GoodsDescription, not the
                    // descriptions of the individual packing lines used in GOS records.
                    sisaOptfieldPACGoodsDescription.Value = elritroCustomsDeclaration.GoodsDescription;
                    break;
                case DeclarationTypeEnum.NCTS:
                default:
                    break;
            }
        }
    }
}
