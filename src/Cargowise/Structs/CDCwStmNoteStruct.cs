/*
 * The note description and note type constants both hold the same text, Special Instructions.
 */
namespace FensaLor.ValsaTra.Cargowise.Structs
{
    public struct CDCwStmNoteStruct
    {
        public const string SpecialInstructionsDescription = "Special Instructions";
        public const string SpecialInstructionsType = "Special Instructions";
    }
}
