/*
 * Two journal codes, VE and AC; VE is value 0, the default.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Forwarders
{
    public enum MelriniaCodeJournalComptableEnum
    {
     VE,
     AC
        
    }
}
