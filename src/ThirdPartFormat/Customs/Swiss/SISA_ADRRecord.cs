/*
 * Defines the fixed-width layout of an address record as a list of field descriptors, each with a
 * 1-based column Position and a Length. The fields are laid end to end from column 1 to column
 * 583. The constructor fills the inherited Required, RecordLength and RecordFieldSet members and
 * keeps the sequence number it is given. Only the record level "02" and record type "ADR" get a
 * nonempty preset Value. Several account and ID fields get DefaultValue "0", and the remaining
 * fields start with the empty Value set by SisaRecordField's constructor.
 */
using System.Collections.Generic;

namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{
    /// <summary>
    /// Adress : ADR
    /// </summary>

    public class SISA_ADRRecord : SISARecordBase
    {
        /// <summary>
        /// Of the record types here, this is the only one whose constructor takes an argument. The
        /// other record types build the same layout with no input. The sequence number is stored as
        /// given, with no range check, so zero or negative numbers are kept unchanged.
        /// </summary>
        public SISA_ADRRecord(int sequence)
        {
            // Sequence has only a getter, so this assignment in the constructor is the only place
            // its value can be set.
            this.Sequence = sequence;
            // Marked not required, as DHE and EAH are; DHD, DDT and END set Required to true.
            this.Required = false;
            // The last field listed starts at 549 with length 35 and so reaches column 583.
            this.RecordLength = 583;
            // Each instance builds a new list, so setting a field's Value on one ADR record does
            // not change another. Positions are contiguous: each equals the previous Position plus
            // its Length. For example, the name at 32 with width 35 puts the street at 67, and the
            // e-mail field at 293 with width 256 ends at 548, just before the reference at 549.
            // Inserting or widening a field means shifting every later Position and RecordLength.
            this.RecordFieldSet = new List<SisaRecordField>
            {
                new SisaRecordField
                    {
                        // Record level and record type take the first five columns and are preset
                        // to "02" and "ADR". The level "02" is shared with DDT, DHE and EAH, while
                        // DHD uses "01" and END uses "99". Many FieldName strings below keep
                        // trailing spaces, e.g. "ADRtype  ", so an exact comparison with "ADRtype"
                        // does not match.
                        FieldDescription = "Recordlevel",
                        FieldName = "DHDrecL",
                        Position = 1,
                        Length = 2,
                        Value = "02"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Recordtype",
                        FieldName = "DHDrecT",
                        Position = 3,
                        Length = 3,
                        Value = "ADR"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Recordsubtype",
                        FieldName = "DHDrecST",
                        Position = 6,
                        Length = 5,
                        Value = ""
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Addresstype   ",
                        FieldName = "ADRtype  ",
                        Position = 11,
                        Length = 3
                    },
                new SisaRecordField
                    {
                        FieldDescription = "AddressMCID  ",
                        FieldName = "ADRconmc  ",
                        Position = 14,
                        Length = 9,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "AdressCCID  ",
                        FieldName = "ADRconcc  ",
                        Position = 23,
                        Length = 9,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Nom " ,
                        FieldName = "ADRname  ",
                        Position = 32,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Rue et numéro",
                        FieldName = "ADRstre  ",
                        Position = 67,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Rue et numéro 2",
                        FieldName = "ADRstre2  ",
                        Position = 102,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Rue et numéro 3 " ,
                        FieldName = "ADRstre3 ",
                        Position = 137,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Pays  ",
                        FieldName = "ADRcoun ",
                        Position = 172,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Numéro postal d'acheminement ",
                        FieldName = "ADRposcd  ",
                        Position = 174,
                        Length = 9
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Ville ",
                        FieldName = "ADRcit  ",
                        Position = 183,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Numéro d'origine " ,
                        FieldName = "ADRorinr  ",
                        Position = 218,
                        Length = 8
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Reference ",
                        FieldName = "ADRRef  ",
                        Position = 226,
                        Length = 22
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Compte douane ",
                        FieldName = "ADRCusAcc  ",
                        Position = 248,
                        Length = 8,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Compte TVA ",
                        FieldName = "ADRVatAcc  ",
                        Position = 256,
                        Length = 8,
                        DefaultValue = "0"
                    },

                new SisaRecordField
                    {
                        FieldDescription = "Numero TVA",
                        FieldName = "ADRVatNr  ",
                        Position = 264,
                        Length = 12
                    },
                new SisaRecordField
                    {
                        FieldDescription = "TIN ",
                        FieldName = "ADRTIN  ",
                        Position = 276,
                        Length = 17
                    },
                new SisaRecordField
                    {
                        FieldDescription = "E-mail address",
                        FieldName = "ADRemail  ",
                        Position = 293,
                        Length = 256
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Reference",
                        FieldName = "ADRrefNew  ",
                        Position = 549,
                        Length = 35
                    }
            };
        }


        /// <summary>
        /// Get-only auto-property declared on this class and set once in the constructor, so it
        /// keeps the number passed at construction for the life of the record.
        /// </summary>
        public int Sequence { get; }
    }
}
