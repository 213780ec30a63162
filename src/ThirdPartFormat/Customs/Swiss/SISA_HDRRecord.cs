/*
 * Defines two header layouts that differ only in field widths. Both fix the level to "00" and the
 * type to "HDR", use the same three leading fields and end with a 16-character transaction ID.
 * Both give Application a default value. The NCTS variant has a 20-character version and a
 * 20-character application field, for a total of 66 characters. The other has 5 and 10, for 41.
 * Both are marked as required.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{
    /// <summary>
    /// This variant is the one the NCTS declaration file creates for its HDR record.
    /// </summary>
    public class SISA_NCTS_HDRRecord : SISARecordBase
    {
        /// <summary>
        /// The level and type are fixed through Value, while the application comes from
        /// DefaultValue, which suggests that the application, unlike the level and type, can be
        /// replaced by the caller.
        /// </summary>
        public SISA_NCTS_HDRRecord() : base()
        {
            this.Required = true;
            // 66 is the end of the transaction ID: it starts at 51 and is 16 wide, so 51 + 16 - 1
            // = 66.
            this.RecordLength = 66;

            // The version is 20 wide from 11, so the application starts at 31 and the transaction
            // ID at 51.
            this.RecordFieldSet = new System.Collections.Generic.List<SisaRecordField>
            {
                new SisaRecordField 
                {
                    // The level is fixed to "00", which marks this as the top-level record of the
                    // file.
                    FieldDescription="Recordlevel",
                    FieldName="HDRrecL",
                    Position=1,
                    Length=2,
                    Value="00"
                },
                new SisaRecordField
                {
                    FieldDescription="Recordtype",
                    FieldName="HDRrecT",
                    Position=3,
                    Length=3,
                    Value="HDR"
                },
                new SisaRecordField
                {
                    FieldDescription="Recordsubtype",
                    FieldName="HDRrecST",
                    Position=6,
                    Length=5,
                    Value=""
                },
                new SisaRecordField
                {
                    FieldDescription="Version",
                    FieldName="HDRver",
                    Position=11,
                    Length=20
                },
                new SisaRecordField
                {
                    FieldDescription="Application",
                    FieldName="HDRapp",
                    Position=31,
                    Length=20,
                    DefaultValue="edecimport"
                },
                new SisaRecordField
                {
                    FieldDescription="TransactionID ",
                    FieldName="HDRTransID",
                    Position=51,
                    Length=16
                }
            };
        }
    }

    /// <summary>
    /// Same first three fields as the NCTS header, but the version and application are narrower, so
    /// the transaction ID starts at 26 instead of 51.
    /// </summary>
    public class SISA_HDRRecord : SISARecordBase
    {
        public SISA_HDRRecord() : base()
        {
            this.Required = true;
            // 41 = 26 + 16 - 1, the end of the transaction ID.
            this.RecordLength = 41;

            // The version is 5 wide from 11 and the application is 10 wide from 16; a longer
            // default application value must fit into those 10 characters.
            this.RecordFieldSet = new System.Collections.Generic.List<SisaRecordField>
            {
                new SisaRecordField 
                {
                    // The level and type values are the same as in the NCTS header, so both
                    // variants share the same line prefix.
                    FieldDescription="Recordlevel",
                    FieldName="HDRrecL",
                    Position=1,
                    Length=2,
                    Value="00"
                },
                new SisaRecordField
                {
                    FieldDescription="Recordtype",
                    FieldName="HDRrecT",
                    Position=3,
                    Length=3,
                    Value="HDR"
                },
                new SisaRecordField
                {
                    FieldDescription="Recordsubtype",
                    FieldName="HDRrecST",
                    Position=6,
                    Length=5,
                    Value=""
                },
                new SisaRecordField
                {
                    FieldDescription="Version",
                    FieldName="HDRver",
                    Position=11,
                    Length=5
                },
                new SisaRecordField
                {
                    FieldDescription="Application",
                    FieldName="HDRapp",
                    Position=16,
                    Length=10,
                    DefaultValue="edecimport"
                },
                new SisaRecordField
                {
                    FieldDescription="TransactionID ",
                    FieldName="HDRTransID",
                    Position=26,
                    Length=16
                }
            };
        }
    }
}
