/*
 * Defines the fixed-width layout of a 62-character packing record at level "03". The constructor
 * marks the record as required and fixes the level to "03", the type to "PAC" and the subtype to
 * an empty value. The fields run end to end: 11+2=13, 13+5=18, 18+42=60. A second, 3-character
 * packaging code closes the record at position 60, so 60 + 3 - 1 = 62. The package count has a
 * default value of "0".
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{
    public class SISA_PACRecord : SISARecordBase
    {
        public SISA_PACRecord() : base()
        {
            // Unlike the goods and packaging records, this record is marked as required.
            this.Required = true;
            // 62 is where the last field ends: the 3-character packaging code starts at 60.
            this.RecordLength = 62;

            // There are two packaging-code fields, one 2 wide at position 11 and one 3 wide at
            // position 60, so a caller must choose which one to fill.
            this.RecordFieldSet = new System.Collections.Generic.List<SisaRecordField>
            {
                new SisaRecordField
                {
                    // The level "03" is fixed here, while the goods and packaging records leave
                    // their level unset.
                    FieldDescription="Recordlevel",
                    FieldName="DHDrecL",
                    Position=1,
                    Length=2,
                    Value="03"
                },
                new SisaRecordField
                {
                    FieldDescription="Recordtype",
                    FieldName="DHDrecT",
                    Position=3,
                    Length=3,
                    Value="PAC"
                },
                new SisaRecordField
                {
                    FieldDescription="Recordsubtype",
                    FieldName="DHDrecST",
                    Position=6,
                    Length=5,
                    Value=""
                },
                new SisaRecordField
                {
                    FieldDescription="Code d'emballage ",
                    FieldName="PACpactyp  ",
                    Position=11,
                    Length=2
                },
                new SisaRecordField
                {
                    FieldDescription="Nombre de colis  ",
                    FieldName="PACqty ",
                    Position=13,
                    Length=5,
                    DefaultValue="0"
                },
                new SisaRecordField
                {
                    FieldDescription="Marque (numéro) des colis ",
                    FieldName="PACrefnbr ",
                    Position=18,
                    Length=42
                },
                new SisaRecordField
                {
                    FieldDescription="Code d'emballage",
                    FieldName="PACpactypNew ",
                    Position=60,
                    Length=3
                }
            };
        }
    }
}
