/*
 * Defines the fixed-width layout of one goods line of 379 characters, together with the packaging
 * records that belong to it. The constructor marks the record as optional, creates an empty
 * EPAList and lists 23 fields. Each field starts where the one before it ends. The goods
 * description takes the widest slot, 260 characters from position 31. Several values are followed
 * by a one-character confirmation code: net mass, additional quantity and statistical value. Only
 * the record type has a fixed value, so the level and subtype must be set by the code that fills
 * the record.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{
    /// <summary>
    /// Goods
    /// </summary>
    public class SISA_GOSRecord : SISARecordBase
    {

        /// <summary>
        /// This list holds the packaging records attached to this goods line. It is created empty
        /// in the constructor, so callers can add to it at once, although a caller can still
        /// replace it with null through the public setter.
        /// </summary>
        public System.Collections.Generic.List<SISA_EPARecord> EPAList { get; set; }

        /// <summary>
        /// Everything is set in the constructor, so each new instance gets its own field list and
        /// its own EPAList, and nothing is shared between goods lines.
        /// </summary>
        public SISA_GOSRecord() : base()
        {
            // The record is marked as optional, unlike the header and PAC records, which set
            // Required to true.
            this.Required = false;
            // The length equals the end of the last field: the exchange rate starts at 368 and is
            // 12 wide, 368 + 12 - 1 = 379.
            this.RecordLength = 379;
            // The list must be created here; without it, adding the first packaging record would
            // throw a NullReferenceException.
            this.EPAList = new System.Collections.Generic.List<SISA_EPARecord>();

            // The offsets run without gaps, for example 18+10=28 for the tariff number, 31+260=291
            // for the description, and 342+15=357 for the foreign statistical value. Changing one
            // width means shifting every later Position and RecordLength.
            this.RecordFieldSet = new System.Collections.Generic.List<SisaRecordField>
            {
                new SisaRecordField
                {
                    // Unlike the header, which fixes its level to "00", this record leaves the
                    // level and subtype without a Value.
                    FieldDescription="Recordlevel",
                    FieldName="GOSrecL",
                    Position=1,
                    Length=2
                },
                new SisaRecordField
                {
                    FieldDescription="Recordtype",
                    FieldName="GOSrecT",
                    Position=3,
                    Length=3,
                    Value="GOS"
                },
                new SisaRecordField
                {
                    FieldDescription="Recordsubtype",
                    FieldName="GOSrecSt",
                    Position=6,
                    Length=5
                },
                new SisaRecordField
                {
                    FieldDescription = "Code de marchandise de commerce",
                    FieldName = "GOSCOGO",
                    Position = 11,
                    Length = 1
                },
                new SisaRecordField
                {
                    FieldDescription = "Code de dédouanement",
                    FieldName = "GOSCLECOD",
                    Position = 12,
                    Length = 2
                },
                new SisaRecordField
                {
                    FieldDescription = "Permit submit code",
                    FieldName = "GOSPSC",
                    Position = 14,
                    Length = 1
                },
                new SisaRecordField
                {
                    FieldDescription = "Code de genre de dédouanement",
                    FieldName = "GOSCLETYP",
                    Position = 15,
                    Length = 2
                },
                new SisaRecordField
                {
                    FieldDescription = "Non customs laws submit code",
                    FieldName = "GOSRSC",
                    Position = 17,
                    Length = 1
                },
                new SisaRecordField
                {
                    FieldDescription = "Numéro du tarif",
                    FieldName = "GOSCOCD",
                    Position = 18,
                    Length = 10
                },
                new SisaRecordField
                {
                    FieldDescription = "Statistical code",
                    FieldName = "GOSSTACDE",
                    Position = 28,
                    Length = 3
                },
                new SisaRecordField
                {
                    FieldDescription = "Good description",
                    FieldName = "GOSGODDSC",
                    Position = 31,
                    Length = 260
                },
                new SisaRecordField
                {
                    FieldDescription = "Grossmass",
                    FieldName = "GOSGRMA",
                    Position = 291,
                    Length = 12
                },
                new SisaRecordField
                {
                    FieldDescription = "Netmass",
                    FieldName = "GOSNEMA",
                    Position = 303,
                    Length = 12
                },
                new SisaRecordField
                {
                    FieldDescription = "NetMassConfirmationCode",
                    FieldName = "GOSNEMAC",
                    Position = 315,
                    Length = 1
                },
                new SisaRecordField
                {
                    FieldDescription = "Additional quantity",
                    FieldName = "GOSADDQTY",
                    Position = 316,
                    Length = 10
                },
                new SisaRecordField
                {
                    FieldDescription = "Additional quantity confirmation code",
                    FieldName = "GOSADQCC",
                    Position = 326,
                    Length = 1
                },
                new SisaRecordField
                {
                    FieldDescription = "Statistical value",
                    FieldName = "GOSSTVA",
                    Position = 327,
                    Length = 10
                },
                new SisaRecordField
                {
                    FieldDescription = "Statistical value confirmation code",
                    FieldName = "GOSSTVAC",
                    Position = 337,
                    Length = 1
                },
                new SisaRecordField
                {
                    FieldDescription = "UN-Dangerous good code",
                    FieldName = "GOSDAGOCO",
                    Position = 338,
                    Length = 4
                },
                new SisaRecordField
                {
                    FieldDescription = "Foreign Statistical Value",
                    FieldName = "GOSFSV",
                    Position = 342,
                    Length = 15
                },
                new SisaRecordField
                {
                    FieldDescription = "Foreign Statistical Currency",
                    FieldName = "GOSFSC",
                    Position = 357,
                    Length = 3
                },
                new SisaRecordField
                {
                    FieldDescription = "Foreign Statistical Currency Date",
                    FieldName = "GOSFSCD",
                    Position = 360,
                    Length = 8
                },
                new SisaRecordField
                {
                    FieldDescription = "Foreign Statistical Exchange Rate",
                    FieldName = "GOSFSER",
                    Position = 368,
                    Length = 12
                }
            };
        }
    }
}
