/*
 * Nine credit type codes as three-letter upper-case string constants; being const, they can serve
 * as switch labels and attribute arguments.
 */
namespace FensaLor.ValsaTra.Cargowise.Structs
{
    public struct CDCwCreditTypeStruct
    {
        public const string Def = "DEF";
        public const string Cod = "COD";
        public const string Inv = "INV";
        public const string Mth = "MTH";
        public const string Per = "PER";
        public const string Shp = "SHP";

        public const string Pia = "PIA";
        public const string Mic = "MIC";
        public const string Dpc = "DPC";
    }
}
