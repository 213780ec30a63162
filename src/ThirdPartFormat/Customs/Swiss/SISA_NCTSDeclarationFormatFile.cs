/*
 * Builds the set of records that make up one NCTS declaration file, and only builds them; nothing
 * here fills in values or writes output. The constructor creates the header, shipment and export
 * announcement records, an empty goods list, two address records and the end record. It gives each
 * record a name and a description. Object initializers run after each record's constructor, so the
 * Required and RecordLength values set here replace whatever those constructors set.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{
    public class SISA_NCTSDeclarationFormatFile
    {
        public SISA_NCTS_HDRRecord HDR { get; set; }
        public SISA_ENDRecord END { get; set; }
        public SISA_SHPRecord SHP { get; set; }
        public SISA_EAHRecord EAH { get; set; }
        /// <summary>
        /// The goods list starts empty and is filled by the caller; each goods record carries its
        /// own packaging list.
        /// </summary>
        public System.Collections.Generic.List<SISA_GOSRecord> GOSList { get; set; }
        public System.Collections.Generic.List<SISA_ADRRecord> ADR_List { get; set; }

        /// <summary>
        /// The fields are created in declaration order rather than in the order the properties are
        /// declared; only the header and end record are required.
        /// </summary>
        public SISA_NCTSDeclarationFormatFile()
        {
            // This is the NCTS header variant, with a 66-character layout, not the 41-character
            // SISA_HDRRecord.
            HDR = new SISA_NCTS_HDRRecord()
            {
                RecordName = "00HDR",
                RecordDescription = "Header Record"
            };
            // The Required and RecordLength values here are the same as the ones the SHP
            // constructor already sets, 339 and not required.
            SHP = new SISA_SHPRecord()
            {
                RecordName = "SHP",
                RecordDescription = "Shipment",
                Required = false,
                RecordLength = 339
            };
            EAH = new SISA_EAHRecord
            {
                RecordName = "EAH",
                RecordDescription = "Annonce d'exportation",
                Required = false,
                RecordLength = 189
            };
            GOSList = new System.Collections.Generic.List<SISA_GOSRecord>();
            // Both addresses share the record name "02ADR" and length 583; only the constructor
            // argument, 1 or 2, and the description tell them apart.
            ADR_List = new System.Collections.Generic.List<SISA_ADRRecord>
            {
                new SISA_ADRRecord(1)
                {
                    RecordName = "02ADR",
                    RecordDescription = "Address CNE",
                    Required = false,
                    RecordLength = 583
                },
                new SISA_ADRRecord(2)
                {
                    RecordName = "02ADR",
                    RecordDescription = "Address CNR",
                    Required = false,
                    RecordLength = 583
                }
            };
            // The end record is required and 19 long, and its name follows the same pattern as the
            // header's "00HDR", with the level placed before the type.
            END = new SISA_ENDRecord
            {
                RecordName = "99END",
                RecordDescription = "End Record",
                Required = true,
                RecordLength = 19
            };
        }
    }
}
