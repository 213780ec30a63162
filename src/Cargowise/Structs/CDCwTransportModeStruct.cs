/*
 * String forms of the six transport modes; each equals a CDCwTransportModeEnum member name,
 * matching its ToString.
 */
namespace FensaLor.ValsaTra.Cargowise.Structs
{
    public struct CDCwTransportModeStruct
    {
        public const string Rai = "RAI";
        public const string Roa = "ROA";
        public const string Sea = "SEA";
        public const string Fsa = "FSA";
        public const string Fas = "FAS";
        public const string Air = "AIR";
    }
}
