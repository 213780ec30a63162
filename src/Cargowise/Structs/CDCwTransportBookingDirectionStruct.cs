/*
 * Import and export direction codes, IMP and EXP, held as string constants.
 */
namespace FensaLor.ValsaTra.Cargowise.Structs
{
    public struct CDCwTransportBookingDirectionStruct
    {
        //Applied on Transport booking 
        public const string ImportCode = "IMP";
        public const string ExportCode = "EXP";
    }
}
