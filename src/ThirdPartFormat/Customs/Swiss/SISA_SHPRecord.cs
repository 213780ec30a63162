/*
 * Defines the fixed-width layout of a 339-character shipment record, marked as optional. The
 * constructor lists 21 fields, each starting where the one before it ends. The shipment number, a
 * filler, two SISA references of four parts each, three internal references, a description and an
 * external unique ID follow one another. Each four-part reference takes 11 characters, 3+2+4+2, at
 * 110 to 120 for the first and 121 to 131 for the group reference. Only the record type has a
 * fixed value, so the level and subtype must be filled by the caller.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{
    /// <summary>
    /// Shipment
    /// </summary>
    public class SISA_SHPRecord : SISARecordBase
    {
        /// <summary>
        /// Each instance builds its own field list, so values set on one shipment record never
        /// reach another.
        /// </summary>
        public SISA_SHPRecord() : base()
        {
            // Marked as optional; the NCTS declaration file sets the same value again in its
            // initializer.
            this.Required = false;
            // 339 = 302 + 38 - 1, the end of the external unique ID, which is 38 wide from 302.
            // The NCTS declaration file sets the same length again, so both places must change
            // together.
            this.RecordLength = 339;
            // Check the offsets when editing: 11+9=20, 20+17=37, 37+3=40, 40+35=75, 75+35=110,
            // then 110+11=121 for the group reference, 132+32=164, 164+64=228, 228+4=232 and
            // 232+70=302.
            this.RecordFieldSet = new System.Collections.Generic.List<SisaRecordField>
            {
                new SisaRecordField
                {
                    // The level and subtype have no Value here, unlike the header's "00", so the
                    // code that fills the record decides them.
                    FieldDescription="Recordlevel",
                    FieldName="SHPrecL",
                    Position=1,
                    Length=2
                },
                new SisaRecordField
                {
                    FieldDescription="Recordtype",
                    FieldName="SHPrecT",
                    Position=3,
                    Length=3,
                    Value="SHP"
                },
                new SisaRecordField
                {
                    FieldDescription="Recordsubtype",
                    FieldName="SHPrecSt",
                    Position=6,
                    Length=5
                },

                new SisaRecordField
                {
                    FieldDescription="Shipment Organisation Key",
                    FieldName="SHPORGKEY",
                    Position=11,
                    Length=9
                },
                new SisaRecordField
                {
                    FieldDescription="Trader number",
                    FieldName="SHPTRDNUM",
                    Position=20,
                    Length=17
                },
                new SisaRecordField
                {
                    FieldDescription="Declarant number",
                    FieldName="SHPDECNBR",
                    Position=37,
                    Length=3
                },
                new SisaRecordField
                {
                    FieldDescription="Trader Shipment number",
                    FieldName="SHPSHPNUM",
                    Position=40,
                    Length=35
                },
                new SisaRecordField
                {
                    FieldDescription="Filler 1",
                    FieldName="SHPSHPFILL1",
                    Position=75,
                    Length=35
                },
                new SisaRecordField
                {
                    FieldDescription="SISA Reference 1 (Abteilung)",
                    FieldName="SHPSISAR1",
                    Position=110,
                    Length=3
                },
                new SisaRecordField
                {
                    FieldDescription="SISA Reference 2 (Monat)",
                    FieldName="SHPSISAR2",
                    Position=113,
                    Length=2
                },
                new SisaRecordField
                {
                    FieldDescription="SISA Reference 3 (Laufnummer)",
                    FieldName="SHPSISAR3",
                    Position=115,
                    Length=4
                },
                new SisaRecordField
                {
                    FieldDescription="SISA Reference 4 (Subnummer)",
                    FieldName="SHPSISAR4",
                    Position=119,
                    Length=2
                },
                new SisaRecordField
                {
                    FieldDescription="SISA Group Reference 1 (Abteilung)",
                    FieldName="SHPGSISAR1",
                    Position=121,
                    Length=3
                },
                new SisaRecordField
                {
                    FieldDescription="SISA Group Reference 2 (Monat)",
                    FieldName="SHPGSISAR2",
                    Position=124,
                    Length=2
                },
                new SisaRecordField
                {
                    FieldDescription="SISA Group Reference 3 (Laufnummer)",
                    FieldName="SHPGSISAR3",
                    Position=126,
                    Length=4
                },
                new SisaRecordField
                {
                    FieldDescription="SISA Group Reference 4 (Subnummer)",
                    FieldName="SHPGSISAR4",
                    Position=130,
                    Length=2
                },
                new SisaRecordField
                {
                    FieldDescription="Internal reference 1",
                    FieldName="SHPINTR1",
                    Position=132,
                    Length=32
                },
                new SisaRecordField
                {
                    FieldDescription="Internal reference 2",
                    FieldName="SHPINTR2",
                    Position=164,
                    Length=64
                },
                new SisaRecordField
                {
                    FieldDescription="Internal reference 3",
                    FieldName="SHPINTR3",
                    Position=228,
                    Length=4
                },
                new SisaRecordField
                {
                    FieldDescription="Shipment reference (Description)",
                    FieldName="SHPDESC",
                    Position=232,
                    Length=70
                },
                new SisaRecordField
                {
                    FieldDescription="External declaration Unique ID",
                    FieldName="SHPEDUID",
                    Position=302,
                    Length=38


                }
            };
        }
    }
}
