/*
 * One table name constant: OrderHeaderTable holds JobOrderHeader.
 */
namespace FensaLor.ValsaTra.Cargowise.Structs
{
    public struct CDCwTableName
    {
        public const string OrderHeaderTable = "JobOrderHeader";
    }
}
