/*
 * Lays out the DHD record, the 1005-column fixed-width record whose level Value is "01". It also
 * defines SisaRecordField, the field descriptor that every record type here builds its
 * RecordFieldSet from. Each descriptor holds a 1-based Position and a Length, a description and a
 * name, and both a Value and a DefaultValue. The DHD constructor takes no arguments, marks the
 * record required and fills the inherited RecordLength and RecordFieldSet. Its fields are
 * contiguous and cover every column from 1 to 1005.
 */
using System.Collections.Generic;

namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{
    /// <summary>
    /// Message : DHD
    /// </summary>
    public class SISA_DHDRecord : SISARecordBase
    {
        /// <summary>
        /// Each call builds an identical, independent layout. Party data repeats in blocks of one
        /// shape: the importer at 207, the consignee at 341 and the trader at 547 each run MCID
        /// (9), CCID (9), name (35), street (35), country (2), postcode (9) and city (35). Each
        /// block is 134 columns, so the importer block at 207 ends where the consignee block
        /// starts, 207 + 134 = 341.
        /// </summary>
        public SISA_DHDRecord()
        {
            // Required is true, as it is for DDT and END.
            this.Required = true;
            // The last field is the 1-column VAT extension at 1005, so 1005 + 1 − 1 = 1005. This
            // is the widest of the records shown.
            this.RecordLength = 1005;
            // Numeric identifier and account fields carry DefaultValue "0": MCIDs, CCIDs, customs
            // and VAT accounts, organisation key, declarant number, bundle number and payment
            // deferral. Movement type and both correction codes default to "1". Name, street, city
            // and reference fields set no DefaultValue, so it stays null for them. Two descriptors
            // share FieldName "DHDcon" (columns 161 and 169). "Code de correction" labels both 155
            // (width 2) and 944 (width 5). Neither names nor descriptions are therefore unique
            // here, while each Position is.
            this.RecordFieldSet = new List<SisaRecordField>
            {
                new SisaRecordField
                    {
                        // Level "01" sets DHD apart from the "02" of ADR, DDT, DHE and EAH and the
                        // "99" of END. Together with type "DHD", these are the only two fields in
                        // this record preset with a nonempty Value.
                        FieldDescription = "Recordlevel" ,
                        FieldName = "DHDrecL",
                        Position = 1,
                        Length = 2,
                        Value = "01"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Recordtype",
                        FieldName = "DHDrecT",
                        Position = 3,
                        Length = 3,
                        Value = "DHD"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Recordsubtype",
                        FieldName = "DHDrecST",
                        Position = 6,
                        Length = 5,
                        DefaultValue = ""
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Type de Mouvement",
                        FieldName = "DHDsst",
                        Position = 11,
                        Length = 1,
                        DefaultValue = "1"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Numero de Groupage",
                        FieldName = "DHDbun",
                        Position = 12,
                        Length = 5,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Trader Reference",
                        FieldName = "DHDtre",
                        Position = 17,
                        Length = 22
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Sisa Reference 1",
                        FieldName = "DHDsisar1",
                        Position = 39,
                        Length = 3
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Sisa Reference 2",
                        FieldName = "DHDsisar2",
                        Position = 42,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Sisa Reference 3",
                        FieldName = "DHDsisar3",
                        Position = 44,
                        Length = 4
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Sisa Reference 4",
                        FieldName = "DHDsisar4",
                        Position = 48,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Internal Reference 1",
                        FieldName = "DHDintr1",
                        Position = 50,
                        Length = 32
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Internal Reference 2",
                        FieldName = "DHDintr2",
                        Position = 82,
                        Length = 64
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Internal Reference 3",
                        FieldName = "DHDintr3",
                        Position = 146,
                        Length = 4
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Lieu de dédouanement",
                        FieldName = "DHDclo",
                        Position = 150,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Moment de la déclaration",
                        FieldName = "DHDtim",
                        Position = 151,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Type de déclaration",
                        FieldName = "DHDtyp",
                        Position = 153,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code de correction",
                        FieldName = "DHDcoc",
                        Position = 155,
                        Length = 2,
                        DefaultValue = "1"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Motif de la modification",
                        FieldName = "DHDcor",
                        Position = 157,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code linguistique",
                        FieldName = "DHDlan",
                        Position = 159,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Numéro d office",
                        FieldName = "DHDcon",
                        Position = 161,
                        Length = 8
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Pays d expedition",
                        FieldName = "DHDcon",
                        Position = 169,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Justification",
                        FieldName = "DHDdco",
                        Position = 171,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Mode de transport",
                        FieldName = "DHDrea",
                        Position = 173,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Type de moyen de transport",
                        FieldName = "DHDtrt",
                        Position = 175,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Pays du moyen de transport",
                        FieldName = "DHDtrc",
                        Position = 177,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Immatriculation du moyen de transport",
                        FieldName = "DHDtrn",
                        Position = 179,
                        Length = 27
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Container",
                        FieldName = "DHDcont",
                        Position = 206,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "importerMCID",
                        FieldName = "DHDimmc",
                        Position = 207,
                        Length = 9,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "ImporterCCID ",
                        FieldName = "DHDimcc",
                        Position = 216,
                        Length = 9,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Nom",
                        FieldName = "DHDimna",
                        Position = 225,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Rue et Numero",
                        FieldName = "DHDimst",
                        Position = 260,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Pays",
                        FieldName = "DHDimco",
                        Position = 295,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Numero postal d acheminement",
                        FieldName = "DHDimpc",
                        Position = 297,
                        Length = 9
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Ville",
                        FieldName = "DHDimci",
                        Position = 306,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "ConsigneeMCID",
                        FieldName = "DHDcomc",
                        Position = 341,
                        Length = 9,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "ConsigneeCCID ",
                        FieldName = "DHDcocc",
                        Position = 350,
                        Length = 9,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Nom",
                        FieldName = "DHDcona",
                        Position = 359,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Rue et Numero",
                        FieldName = "DHDcost",
                        Position = 394,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Pays",
                        FieldName = "DHDcoco",
                        Position = 429,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Numero postal d acheminement",
                        FieldName = "DHDcopc",
                        Position = 431,
                        Length = 9
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Ville",
                        FieldName = "DHDcoci",
                        Position = 440,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Numero de destination",
                        FieldName = "DHDdodn",
                        Position = 475,
                        Length = 8
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Organisation Unit Key",
                        FieldName = "DHDorgkey",
                        Position = 483,
                        Length = 9,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Numero de transitaire",
                        FieldName = "DHDtmu",
                        Position = 492,
                        Length = 17
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Numero de declarant",
                        FieldName = "DHDdecn",
                        Position = 509,
                        Length = 3,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Nom du declarant",
                        FieldName = "DHDdecna",
                        Position = 512,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "TraderMCID",
                        FieldName = "DHDtrmc",
                        Position = 547,
                        Length = 9,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "TraderCCID ",
                        FieldName = "DHDtrcc",
                        Position = 556,
                        Length = 9,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Nom",
                        FieldName = "DHDtrna",
                        Position = 565,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Rue et Numero",
                        FieldName = "DHDtrst",
                        Position = 600,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Pays",
                        FieldName = "DHDtrco",
                        Position = 635,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Numero postal d acheminement",
                        FieldName = "DHDtrpc",
                        Position = 637,
                        Length = 9
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Ville",
                        FieldName = "DHDtrci",
                        Position = 646,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Incoterms",
                        FieldName = "DHDinco",
                        Position = 681,
                        Length = 3
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Compte Douane",
                        FieldName = "DHDcusta",
                        Position = 684,
                        Length = 8,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Customs Account origin",
                        FieldName = "DHDcustao",
                        Position = 692,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Compte TVA",
                        FieldName = "DHDvata",
                        Position = 693,
                        Length = 8,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "VAT Account origin",
                        FieldName = "DHDvatao",
                        Position = 701,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Sursis de paiement",
                        FieldName = "DHDpfb",
                        Position = 702,
                        Length = 1,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Numero TVA",
                        FieldName = "DHDvatn",
                        Position = 703,
                        Length = 12
                    },
                new SisaRecordField
                    {
                        FieldDescription = "VAT Number origin",
                        FieldName = "DHDvatno",
                        Position = 715,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code de genre de transaction",
                        FieldName = "DHDbtc",
                        Position = 716,
                        Length = 20
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Destinataire compte douane",
                        FieldName = "DHDconCuAc",
                        Position = 736,
                        Length = 8,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Destinataire compte TVA",
                        FieldName = "DHDConVaAc ",
                        Position = 744,
                        Length = 8,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Destinataire Numero TVA",
                        FieldName = "DHDConVaNu ",
                        Position = 752,
                        Length = 12
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Importateur compte douane",
                        FieldName = "DHDImpCuAc ",
                        Position = 764,
                        Length = 8,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Importateur compte TVA",
                        FieldName = "DHDImpVaAc ",
                        Position = 772,
                        Length = 8,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Importateur Numero TVA",
                        FieldName = "DHDImpVaNu ",
                        Position = 780,
                        Length = 12
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Transitaire compte douane",
                        FieldName = "DHDTraCuAc ",
                        Position = 792,
                        Length = 8,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Transitaire compte TVA",
                        FieldName = "DHDTraVaAc ",
                        Position = 800,
                        Length = 8,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Transitaire Numero TVA",
                        FieldName = "DHDTraaNu ",
                        Position = 808,
                        Length = 12
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Reference Destinataire",
                        FieldName = "DHDCoRef ",
                        Position = 820,
                        Length = 22
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Reference Importateur",
                        FieldName = "DHDImRef ",
                        Position = 842,
                        Length = 22
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Groupage SISA Ref 1",
                        FieldName = "DHDGsisar1 ",
                        Position = 864,
                        Length = 3
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Groupage SISA Ref 2",
                        FieldName = "DHDGsisar2 ",
                        Position = 867,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Groupage SISA Ref 3",
                        FieldName = "DHDGsisar3 ",
                        Position = 869,
                        Length = 4
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Groupage SISA Ref 4",
                        FieldName = "DHDGsisar4 ",
                        Position = 873,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Default Template ID",
                        FieldName = "DHDHDDefDecID",
                        Position = 875,
                        Length = 16
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Groupage Exchange ID",
                        FieldName = "DHDGrpexID ",
                        Position = 891,
                        Length = 16
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Justificatif de taxation",
                        FieldName = "DHDinty ",
                        Position = 907,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Lieu de remise",
                        FieldName = "DHDunload ",
                        Position = 909,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code de correction",
                        FieldName = "DHDcocnew ",
                        Position = 944,
                        Length = 5,
                        DefaultValue = "1"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Postverkehrsart",
                        FieldName = "DHDpostShipType ",
                        Position = 949,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Inspection Code ",
                        FieldName = "DHDinspectionCode ",
                        Position = 950,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Postal procedure type ",
                        FieldName = "DHDprocedureType ",
                        Position = 951,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Trader declaration number ",
                        FieldName = "DHDTrdDeclNbr ",
                        Position = 952,
                        Length = 22
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Customs declaration number",
                        FieldName = "DHDCDNBR ",
                        Position = 974,
                        Length = 21
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Correction reason (new)",
                        FieldName = "DHDcorNew ",
                        Position = 995,
                        Length = 5
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Reason (new)",
                        FieldName = "DHDreaNew ",
                        Position = 1000,
                        Length = 5
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Extension TVA",
                        FieldName = "DHDvatcd ",
                        Position = 1005,
                        Length = 1
                    }
            };
        }
    }

    /// <summary>
    /// Descriptor for one field of a fixed-width record. Every record type here creates these with
    /// object initializers that set Position and Length, and set Value or DefaultValue only where a
    /// field needs one.
    /// </summary>
    public class SisaRecordField
    {
        /// <summary>
        /// Starts Value as string.Empty, so a field whose initializer sets no Value holds an empty
        /// string rather than null. Object initializers run after the constructor, so an
        /// initializer that sets Value replaces this empty string.
        /// </summary>
        public SisaRecordField()
        {
            this.Value = string.Empty;
        }

        /// <summary>
        /// Human-readable label, written in French, German or English as each record has it, often
        /// with trailing spaces. Labels repeat within a record, e.g. "Nom" three times in DHD.
        /// </summary>
        public string FieldDescription { get; set; }
        /// <summary>
        /// Short field code, kept exactly as written including leading or trailing spaces. Within
        /// DHD the name "DHDcon" labels two fields, so it does not identify one field on its own.
        /// </summary>
        public string FieldName { get; set; }
        /// <summary>
        /// 1-based starting column. In every layout shown, the first field is at 1 and each later
        /// field starts at the previous Position plus its Length.
        /// </summary>
        public int Position { get; set; }
        /// <summary>
        /// Width in columns. In each record shown, the last field's Position + Length − 1 equals
        /// RecordLength, e.g. 549 + 35 − 1 = 583 for ADR and 11 + 9 − 1 = 19 for END.
        /// </summary>
        public int Length { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Held apart from Value. In the layouts shown it is "0" for account and ID fields, "1" for
        /// movement type and correction codes, an empty string for several subtypes, and null
        /// wherever an initializer leaves it unset.
        /// </summary>
        public string DefaultValue { get; set; }
        /// <summary>
        /// Current content of the field. It is empty from the constructor unless an initializer
        /// presets it, as the record level and type fields do in every record.
        /// </summary>
        public string Value { get; set; }
    }
}
