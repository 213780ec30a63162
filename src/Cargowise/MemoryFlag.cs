/*
 * Three storage choices: memory overflowing to disk, memory only, or disk only.
 */
namespace FensaLor.ValsaTra.Cargowise
{
    public enum MemoryFlag
    {
        AutoOverFlowToDisk,
        OnlyInMemory,
        OnlyToDisk
    }
}
