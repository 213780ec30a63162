/*
 * Sets up the records of one SISA declaration file in memory: a header, a declaration header, its
 * enhancements, four address records, a detail record, a PAC record and an end record. The
 * constructor sets only each record's name and description and, for most records, its Required
 * flag and length. It sets no field values; callers fill and read the records through these
 * properties.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{
    using System.Collections.Generic;

    public class SISADeclarationFormatFile
    {
        public SISA_HDRRecord HDR { get; set; }

        public SISA_DHDRecord DHD { get; set; }

        public SISA_DHERecord DHE { get; set; }

        public List<SISA_ADRRecord> ADR_List { get; set; }

        public SISA_DDTRecord DDT { get; set; }

        public SISA_PACRecord PAC { get; set; }

        public SISA_ENDRecord END { get; set; }

        public SISADeclarationFormatFile()
		{
            // HDR and DHD get only a name and a description, so their Required and RecordLength
            // keep whatever the record type's constructor leaves.
            HDR = new SISA_HDRRecord()
            {
                RecordName = "00HDR",
                RecordDescription = "Header Record"
            };

            DHD = new SISA_DHDRecord()
            {
                RecordName = "01DHD",
                RecordDescription = "Declaration Header"
            };

            // Of the records given a Required flag here, DHE is the only non-address record marked
            // optional; DDT, PAC and END below are marked required.
            DHE = new SISA_DHERecord()
            {
                RecordName = "02DHE",
                RecordDescription = "Declaration Header Enhancements",
                Required = false,
                RecordLength = 269
            };

            DDT = new SISA_DDTRecord()
            {
                RecordName = "02DDT",
                RecordDescription = "Declaration Detail",
                Required = true,
                RecordLength = 633
            };

            PAC = new SISA_PACRecord()
            {
                RecordName = "03PAC",
                RecordDescription = "Colisage",
                Required = true,
                RecordLength = 62
            };

            END = new SISA_ENDRecord()
            {
                RecordName = "99END",
                RecordDescription = "End Record",
                Required = true,
                RecordLength = 19
            };


            // All four address records share the name 02ADR and the length 583. Only the
            // constructor argument 1 to 4 and the description tell them apart, so a lookup by
            // RecordName alone cannot choose among them.
            ADR_List = new List<SISA_ADRRecord>()
            {
                new SISA_ADRRecord(1) 
                {       
                        RecordName = "02ADR",
                        RecordDescription = "Address IMP",
                        Required = false,
                        RecordLength = 583
                },
                new SISA_ADRRecord(2) 
                {       
                        RecordName = "02ADR",
                        RecordDescription = "Address CNE",
                        Required = false,
                        RecordLength = 583
                },
                    new SISA_ADRRecord(3) 
                {       
                        RecordName = "02ADR",
                        RecordDescription = "Address CNR",
                        Required = false,
                        RecordLength = 583
                },
                new SISA_ADRRecord(4) 
                {       
                        RecordName = "02ADR",
                        RecordDescription = "Address ACS",
                        Required = false,
                        RecordLength = 583
                }
            };
        }




    }
}
