/*
 * Upper-case action strings as constants, so they can serve as switch labels.
 */
namespace FensaLor.ValsaTra.Cargowise.Structs
{
    public struct CDCwActionStruct
    {
        public const string Create = "CREATE";
        public const string Merge = "MERGE";
        public const string Update = "UPDATE";
    }
}
