/*
 * Entry instruction style and sub-style enums, each with a single member.
 */
namespace FensaLor.ValsaTra.Xml.UniversalXml.Enums
{
    public enum UniversalEntryInstructionStyleEnum
    {
        IFD
    }

    public enum UniversalEntryInstructionSubStyleEnum
    {
        A
    }
}
