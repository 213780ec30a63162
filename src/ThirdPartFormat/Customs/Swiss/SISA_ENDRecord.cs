/*
 * Defines the required 19-column END record: level "99", type "END", a 5-column subtype and a
 * 9-column record count field that starts empty.
 */
using System.Collections.Generic;

namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{
    /// <summary>
    /// Message : END
    /// Ends the message.
    /// </summary>

    public class SISA_ENDRecord : SISARecordBase
    {
        public SISA_ENDRecord()
        {
            this.Required = true;
            // The count field starts at 11 with width 9, so the record ends at 11 + 9 − 1 = 19.
            this.RecordLength = 19;
            this.RecordFieldSet = new List<SisaRecordField>
            {
                new SisaRecordField
                    {
                        // Level "99" sets END apart from the "01" of DHD and the "02" of the other
                        // records.
                        FieldDescription = "Recordlevel",
                        FieldName = "DHDrecL",
                        Position = 1,
                        Length = 2,
                        Value = "99"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Recordtype",
                        FieldName = "DHDrecT",
                        Position = 3,
                        Length = 3,
                        Value = "END"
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
                        FieldDescription = "NumberOfRecords  ",
                        FieldName = "ENDnor ",
                        Position = 11,
                        Length = 9,
                        Value = ""
                    }
            };
        }
    }
}
