/*
 * Eight container mode codes for universal XML; FCL is value 0.
 */
namespace FensaLor.ValsaTra.Xml.UniversalXml.Enums
{
    public enum CDUniversalContainerModeEnum
    {
        FCL,
        LCL,
        BLK,
        LQD,
        PPQ,
        ROR,
        CNT,
        NCT
    }
}
