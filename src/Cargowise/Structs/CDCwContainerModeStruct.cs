/*
 * Four container mode codes kept as upper-case string constants, whatever the member's casing.
 */
namespace FensaLor.ValsaTra.Cargowise.Structs
{
    public struct CDCwContainerModeStruct
    {
        public const string Fcl = "FCL";
        public const string ltl = "LTL";
        public const string utl = "UTL";
        public const string Lse = "LSE";
    }
}
