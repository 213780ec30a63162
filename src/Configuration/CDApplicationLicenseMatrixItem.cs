/*
 * Holds a CDApplicationCode together with four string values; it has no attributes, logic or
 * validation, so any value, null included, is kept as given.
 */
using System.Xml.Serialization;
using FensaLor.ValsaTra.Enum;

namespace FensaLor.ValsaTra.Configuration
{
    public class CDApplicationLicenseMatrixItem
    {
        public string PasswordHashkey { get; set; }
        public string SaltKey { get; set; }
        public string ViKey { get; set; }
        public string DefinitiveActivationKey { get; set; }
        public CDApplicationCode ApplicationCode { get; set; }
    }
}
