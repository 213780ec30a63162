/*
 * Single drop mode code, ASK, kept as a string constant.
 */
namespace FensaLor.ValsaTra.Cargowise.Structs
{
    public struct CDCwDropModeStruct
    {
        public const string Ask = "ASK";
    }
}
