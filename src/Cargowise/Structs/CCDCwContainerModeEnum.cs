/*
 * Eight container mode codes as an enum; FCL is value 0, the default.
 */
namespace FensaLor.ValsaTra.Cargowise.Structs
{
    public enum CCDCwContainerModeEnum
    {
        FCL,
        LCL,
        LTL,
        UTL,
        ULD,
        LSE,
        LWL,
        FWL
    }
}
