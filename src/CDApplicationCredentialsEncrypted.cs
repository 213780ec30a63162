namespace FensaLor.ValsaTra
{
    public class CDApplicationCredentialsEncrypted
    {
        /// <summary>
        /// Login and password below are stored encrypted along with their salt material.
        /// </summary>
        public CDCredentialsEncrypted CredentialsEncrypted { get; set; }

        /// <summary>
        /// Encryptage de l'ULR corresondant au login + password encryptés à l'aide de la classe CDCredentialsEncrypted
        /// </summary>
        public string LoginEncrypted { get; set; }

        /// <summary>
        /// Encryptage de l'ULR corresondant au login + password encryptés à l'aide de la classe CDCredentialsEncrypted
        /// </summary>
        public string PasswordEncrypted { get; set; }
    }
}
