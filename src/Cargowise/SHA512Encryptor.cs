using System;
using System.Security.Cryptography;
using System.Text;

namespace FensaLor.ValsaTra.Cargowise
{
    public static class SHA512Encryptor
    {
        /// <summary>
        /// Computes the SHA-512 hash of the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        public static String Encrypt(String data)
        {
            // Output is hyphen-separated uppercase hex, so 64 hash bytes give 191 characters.
            // Encoding.Default ties the result to the machine's ANSI code page.
            using (var hashProvider = new SHA512CryptoServiceProvider())
            {
                // compute the hash 
                byte[] bytes = Encoding.Default.GetBytes(data);

                // convert the byte array into a string
                return BitConverter.ToString(hashProvider.ComputeHash(bytes));
            }
        }  

    }
}
