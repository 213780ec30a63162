/*
 * Holds a password hash together with its SaltKey and ViKey strings.
 */
namespace FensaLor.ValsaTra
{
    #region Security
    
    public class CDCredentialsEncrypted
    {
        public string PasswordHash { get; set; }
        public string SaltKey { get; set; }
        public string ViKey { get; set; }
    }
    #endregion Security
}
