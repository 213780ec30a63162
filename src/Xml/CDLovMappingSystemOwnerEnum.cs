/*
 * Single-member enum of LOV mapping owners; EasyLog is value 0.
 */
namespace FensaLor.ValsaTra.Xml
{
    public enum CDLovMappingSystemOwnerEnum
    {
        EasyLog
    }
}
