/*
 * Six unit codes kept as upper-case string constants of two or three letters.
 */
namespace FensaLor.ValsaTra.Cargowise.Structs
{
    public struct CDCwUnitStruct
    {
        public const string Ft = "FT";
        public const string M3 = "M3";
        public const string Kg = "KG";
        public const string Unk = "UNK";
        public const string Cn = "CN";
        public const string Hb = "HB";
    }
}
