/*
 * Account group codes held as string constants; const values are compiled into each caller.
 */
namespace FensaLor.ValsaTra.Cargowise.Structs
{
    public struct CDCwAccountGroupStruct
    {
        public const string Tpy = "TPY";
        public const string Asc = "ASC";
        public const string Int = "INT";
        public const string Ctr = "CTR";
    }
}
