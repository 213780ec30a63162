/*
 * Two journal codes, JVC and ACC; JVC is value 0, the default.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Forwarders
{
    public enum ZalsavanCodeJournalComptableEnum
    {
        JVC,
        ACC
    }
}
