/*
 * Empty abstract base with no members; derived types share only this type.
 */
namespace FensaLor.ValsaTra
{
    public abstract class CDMapperObjectParameterRequestBase
    {

    }
}
