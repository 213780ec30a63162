/*
 * Pairs a client ID with a password. ToString joins them with Environment.NewLine, which is the
 * plain text that eHubPasswordEncryptorDecryptor encrypts and later splits back into two parts.
 */
using System;

namespace FensaLor.ValsaTra.Cargowise
{
    public class eHubPasswordData
    {
        public string ClientID { get; internal set; }
        public string Password { get; internal set; }

        internal eHubPasswordData() { }

        public eHubPasswordData(string clientID, string password)
        {
            this.ClientID = clientID;
            this.Password = password;
        }

        public override string ToString()
        {
            // A newline inside either value would yield more than two parts on decryption, and
            // Decrypt rejects that.
            return string.Format("{0}{1}{2}", this.ClientID, Environment.NewLine, this.Password);
        }
    }

}
