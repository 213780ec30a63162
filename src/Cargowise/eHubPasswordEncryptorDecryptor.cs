/*
 * Encrypts a client-ID/password pair into Base64 text with Rijndael, and decrypts such text back
 * into the pair. The key and IV are read from the application settings on every access. Both
 * directions must run with the same settings and the same Environment.NewLine, because the two
 * values are joined and later split on it.
 */
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FensaLor.ValsaTra.Cargowise
{
    public static class eHubPasswordEncryptorDecryptor
    {
        // The key and IV are settings of the calling program's configuration, not of the binary.
        static byte[] IV => Encoding.ASCII.GetBytes(ConfigurationManager.AppSettings["eHubPasswordIV"]);
        /// <summary>
        /// GetBytes throws ArgumentNullException when the setting is missing. CreateEncryptor or
        /// CreateDecryptor throws if the key is not 16, 24 or 32 bytes long or the IV does not
        /// match the 16-byte default block size.
        /// </summary>
        static byte[] Key => Encoding.ASCII.GetBytes(ConfigurationManager.AppSettings["eHubPasswordKey"]);

        public static string Encrypt(eHubPasswordData passwordData)
        {

            using (RijndaelManaged rijndaelManaged = new RijndaelManaged())
            {
                ICryptoTransform transform = rijndaelManaged.CreateEncryptor(Key, IV);
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write))
                    {
                        // UTF-16 uses two bytes per character, and Decrypt must decode with the
                        // same encoding.
                        byte[] byteData = System.Text.Encoding.Unicode.GetBytes(passwordData.ToString());
                        cryptoStream.Write(byteData, 0, byteData.Length);
                        // FlushFinalBlock pads and writes the final block before ToArray. A
                        // 20-character text, for example, is 40 bytes, which pads to 48 bytes of
                        // ciphertext and 64 Base64 characters.
                        cryptoStream.FlushFinalBlock();
                        return Convert.ToBase64String(memoryStream.ToArray());
                    }
                }
            }
        }

        public static eHubPasswordData Decrypt(string encryptedDataAsString)
        {
            byte[] encryptedData = System.Convert.FromBase64String(encryptedDataAsString);

            using (RijndaelManaged rijndaelManaged = new RijndaelManaged())
            {
                ICryptoTransform transform = rijndaelManaged.CreateDecryptor(Key, IV);
                string decryptedDataAsString = string.Empty;
                string[] split;

                using (MemoryStream memoryStream = new MemoryStream(encryptedData))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Read))
                    {
                        // Sized to the ciphertext, which padding keeps at least as long as the
                        // plain text.
                        byte[] byteData = new byte[encryptedData.Length];
                        int read = 0, count;
                        // Loops because a single Read may return fewer bytes than requested.
                        while ((count = cryptoStream.Read(byteData, read, byteData.Length - read)) > 0)
                        {
                            read += count;
                        }
                        decryptedDataAsString = Encoding.Unicode.GetString(byteData, 0, read).TrimEnd('\0');
                    }
                }

                // RemoveEmptyEntries drops an empty client ID or password, so either one being
                // empty also ends in the format exception below.
                split = decryptedDataAsString.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                if (split.Length != 2)
                {
                    throw new ApplicationException("Incorrect data format.");
                }

                return new eHubPasswordData(split[0], split[1]);
            }
        }
    }
}
