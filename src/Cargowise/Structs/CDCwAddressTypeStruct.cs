/*
 * Address type strings as constants: six mixed-case Local names and three upper-case short codes.
 */
namespace FensaLor.ValsaTra.Cargowise.Structs
{
    public struct CDCwAddressTypeStruct
    {
        public const string LocalClient = "LocalClient";
        public const string LocalCartage = "LocalCartage";
        public const string LocalCartageImporter = "LocalCartageImporter";
        public const string LocalCartageExporter = "LocalCartageExporter";
        /// <summary>
        /// The member is spelled Cto but the string ends in upper-case CTO, so comparisons must
        /// match that casing.
        /// </summary>
        public const string LocalCartageCto = "LocalCartageCTO";
        public const string LocalCartageYard = "LocalCartageYard";
        public const string OfficeCode = "OFC";

        public const string Dlv = "DLV";
        public const string Pic = "PIC";
    }
}
