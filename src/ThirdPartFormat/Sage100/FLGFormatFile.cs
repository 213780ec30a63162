/*
 * Holds one whole export file in memory: start, version and currency tags, an array of MECGFormat
 * records, an array of MPCTFormat records and an end tag; both arrays are null until assigned.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Sage100
{
    public class FLGFormatFile
    {
        public string StartFileTag { get; set; }
        public string VersionNumberTag { get; set; }
        public string CurrencyCodeTag { get; set; }
        public MECGFormat[] MECGFormatSet { get; set; }
        public MPCTFormat[] MPCTFormatSet { get; set; }
        public string EndFileTag { get; set; }
    }
}
