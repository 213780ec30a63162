/*
 * Describes the optional EAH record, 189 columns of field descriptors placed end to end from
 * column 1. The constructor takes nothing, marks the record not required and sets the inherited
 * RecordLength and RecordFieldSet. Only the level "02" and type "EAH" are preset. No field in this
 * record sets a DefaultValue, so every field's DefaultValue is null. Every field other than level
 * and type starts with the empty Value from SisaRecordField's constructor.
 */
using System.Collections.Generic;

namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{
    /// <summary>
    /// Message : EAH
    ///</summary>
    public class SISA_EAHRecord : SISARecordBase
    {
        /// <summary>
        /// Builds the same layout on every call, with no arguments and a new list per instance.
        /// </summary>
        public SISA_EAHRecord()
        {
            // Not required, like ADR and DHE.
            this.Required = false;
            // The last field, the attachment code, is one column wide at 189, so 189 + 1 − 1 =
            // 189.
            this.RecordLength = 189;
            // Fields are contiguous: the 70-column UCR at 55 ends at 124. It is followed by the
            // 2-column security transport mode at 125 and the 16-column default declaration ID at
            // 127, which reaches 142, so the invoice currency starts at 143. That ID's FieldName
            // is "FLDDECDEFID", the only name here without the EAH prefix. The subtype at column 6
            // sets neither Value nor DefaultValue, unlike the subtypes of the other records, so
            // its Value is just the constructor's empty string.
            this.RecordFieldSet = new List<SisaRecordField>
            {
                new SisaRecordField
                    {
                        // The field names use the EAH prefix instead of DHD.
                        FieldDescription = "Recordlevel",
                        FieldName = "EAHrecL",
                        Position = 1,
                        Length = 2,
                        Value = "02"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Recordtype",
                        FieldName = "EAHrecT",
                        Position = 3,
                        Length = 3,
                        Value = "EAH"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Recordsubtype",
                        FieldName = "EAHrecSt",
                        Position = 6,
                        Length = 5
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Declarant number",
                        FieldName = "EAHDECNBR",
                        Position = 11,
                        Length = 3
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code de langue",
                        FieldName = "EAHLANG",
                        Position = 14,
                        Length = 2 
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Annonce préalable",
                        FieldName = "EAHISPRE",
                        Position = 16,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code NCTS",
                        FieldName = "EAHNCTSCOD",
                        Position = 17,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code Ea",
                        FieldName = "EAHAUTTRD",
                        Position = 18,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Etat T",
                        FieldName = "EAHTSTA",
                        Position = 19,
                        Length = 5
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Departure country",
                        FieldName = "EAHDEPCOU",
                        Position = 24,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Destination country",
                        FieldName = "EAHDESCOU",
                        Position = 26,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Goods authorized site",
                        FieldName = "EAHGAS",
                        Position = 28,
                        Length = 17
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Departure Customs Office",
                        FieldName = "EAHDCF",
                        Position = 45,
                        Length = 8
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Securityflag",
                        FieldName = "EAHSEC",
                        Position = 53,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Identificateur pour circonstances particulières",
                        FieldName = "EAHSPCIR",
                        Position = 54,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "UCR",
                        FieldName = "EAHUCR",
                        Position = 55,
                        Length = 70
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Mode de transport à la frontière de securité",
                        FieldName = "EAHTTSEC",
                        Position = 125,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Default declaration ID",
                        FieldName = "FLDDECDEFID",
                        Position = 127,
                        Length = 16
                    },
                new SisaRecordField
                    {
                        FieldDescription = "InvoiceCurrency",
                        FieldName = "EAHINVCUR",
                        Position = 143,
                        Length = 3
                    },
                new SisaRecordField
                    {
                        FieldDescription = "InvoiceCurrencyType",
                        FieldName = "EAHINVCURT",
                        Position = 146,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "External declaration Unique ID",
                        FieldName = "EAHEDUID",
                        Position = 148,
                        Length = 38
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code T-CH",
                        FieldName = "EAHTCODE",
                        Position = 186,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code T-CH spez (IEA+)",
                        FieldName = "EAHTSPECCD",
                        Position = 187,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Containerflag",
                        FieldName = "EAHCONT",
                        Position = 188,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Attachmentcode (Beilagencode)",
                        FieldName = "EAHATTCDE",
                        Position = 189,
                        Length = 1
                    }
            };
        }
    }
}
