/*
 * Plain record of string properties for one MBQT entry, covering bank, guichet and account codes,
 * key, comments, structure and currency codes, postal address, BIC and IBAN.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Sage100
{
    public class MBQTFormat
    {
        public string FileTypeCodeTag { get; set; }
        /// <summary>
        /// Kept as a string rather than a bool, so whatever text stands for the flag is chosen by
        /// the code that fills it.
        /// </summary>
        public string IsPrincipalBank { get; set; }
        public string Title { get; set; }
        public string BankCode { get; set; }
        public string GuichetCode { get; set; }
        public string AccountNumber { get; set; }
        public string Key { get; set; }
        public string Comments { get; set; }
        public string StructureCode { get; set; }
        public string CurrencyCode { get; set; }
        public string Address { get; set; }
        public string AdditionnalAddress { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string BICCode { get; set; }
        public string IBANCode { get; set; }
    }
}
