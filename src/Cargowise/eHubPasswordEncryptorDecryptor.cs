using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FensaLor.ValsaTra.Cargowise
{
    public static class eHubPasswordEncryptorDecryptor
    {
        static byte[] IV = Encoding.ASCII.GetBytes("IV_PLACEHOLDER16");
        static byte[] Key = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_0123456789ABCDEF");

        public static string Encrypt(eHubPasswordData passwordData)
        {

            using (RijndaelManaged rijndaelManaged = new RijndaelManaged())
            {
                ICryptoTransform transform = rijndaelManaged.CreateEncryptor(Key, IV);
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write))
                    {
                        byte[] byteData = System.Text.Encoding.Unicode.GetBytes(passwordData.ToString());
                        cryptoStream.Write(byteData, 0, byteData.Length);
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
                        byte[] byteData = new byte[encryptedData.Length];
                        cryptoStream.Read(byteData, 0, byteData.Length);
                        decryptedDataAsString = Encoding.Unicode.GetString(byteData).TrimEnd('\0');
                    }
                }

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
