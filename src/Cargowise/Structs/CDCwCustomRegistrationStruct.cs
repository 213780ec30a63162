/*
 * Four three-letter registration type codes held as upper-case string constants.
 */
namespace FensaLor.ValsaTra.Cargowise.Structs
{
    public struct CDCwCustomRegistrationStruct
    {
        public const string Uoc = "UOC";
        public const string Tva = "TVA";
        public const string Btw = "BTW";
        public const string Vat = "VAT";
    }
}
