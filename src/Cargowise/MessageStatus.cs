/*
 * Message status held in one byte: values 0 to 3 run in sequence, while Failed sits apart at 0xff.
 */
namespace FensaLor.ValsaTra.Cargowise
{
    public enum MessageStatus : byte
    {
        Received = 0x00,
        Processing = 0x01,
        Processed = 0x02,
        Distributed = 0x03,
        Failed = 0xff
    }
}
