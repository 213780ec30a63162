/*
 * Three customs declaration kinds, IMP, EXP and NCTS; IMP is the default.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Customs
{
    public enum DeclarationTypeEnum
    {
        IMP,
        EXP,
        NCTS
    }
}
