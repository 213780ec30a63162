/*
 * Six transport mode codes as an enum; RAI is value 0.
 */
namespace FensaLor.ValsaTra.Cargowise.Structs
{
    public enum CDCwTransportModeEnum
    {
        RAI,
        ROA,
        SEA,
        AIR,
        FSA,
        FAS
    }
}
