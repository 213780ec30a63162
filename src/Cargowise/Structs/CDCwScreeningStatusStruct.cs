/*
 * Single screening status code, UNK, kept as a string constant.
 */
namespace FensaLor.ValsaTra.Cargowise.Structs
{
    public struct CDCwScreeningStatusStruct
    {
        public const string Unk = "UNK";

    }
}
