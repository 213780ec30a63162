/*
 * Defines the fixed-width layout of one packaging line of 64 characters. The constructor marks the
 * record as optional, sets its length and lists its fields with 1-based start positions and
 * widths. The fields sit end to end with no gaps: 1+2=3, 3+3=6, 6+5=11, 11+2=13, 13+5=18, 18+5=23.
 * The last field covers 23 to 64, which matches RecordLength. Only the record type has a fixed
 * value. The level and subtype have none here, so whoever fills the record must supply them.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{
    /// <summary>
    /// Packaging
    /// </summary>
    public class SISA_EPARecord : SISARecordBase
    {
        public SISA_EPARecord() : base()
        {
            this.Required = false;
            // The length must equal the last field's end: 23 + 42 - 1 = 64. If a field is widened,
            // this value has to change with it.
            this.RecordLength = 64;

            // Positions are 1-based and each one equals the previous position plus the previous
            // length; inserting a field means shifting every later Position.
            this.RecordFieldSet = new System.Collections.Generic.List<SisaRecordField>
            {
               new SisaRecordField
                {
                    FieldDescription="Recordlevel",
                    FieldName="EPArecL",
                    Position=1,
                    Length=2
                },
               new SisaRecordField
                {
                    FieldDescription="Recordtype",
                    FieldName="EPArecT",
                    Position=3,
                    Length=3,
                    Value="EPA"
                },
                new SisaRecordField
                {
                    FieldDescription="Recordsubtype",
                    FieldName="EPArecSt",
                    Position=6,
                    Length=5
                },
                //EPA
               new SisaRecordField
                {
                    FieldDescription="Packaging Type",
                    FieldName="EPAPACTYP",
                    Position=11,
                    Length=2
                },
                //EPA
               new SisaRecordField
                {
                    FieldDescription="quantity",
                    FieldName="EPAPACNUM",
                    Position=13,
                    Length=5
                },
                //EPA
               new SisaRecordField
                {
                    FieldDescription="pieces",
                    FieldName="EPAPCSNUM",
                    Position=18,
                    Length=5
                },
                //EPA
               new SisaRecordField
                {
                    FieldDescription="Packaging Reference Number",
                    FieldName="EPAPRF",
                    Position=23,
                    Length=42
                }
            };
        }
    }
}
