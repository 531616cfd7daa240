/*
 * Hashes text as UTF-8 with SHA-1 and returns the digest as lower-case hexadecimal or as Base64;
 * null text fails in the encoder.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Migrate.Library.Utils
{
    public static class Sha1
    {
        public static string GerarSHA1(string Texto)
        {
            using (SHA1 sha1Hash = new SHA1CryptoServiceProvider())
            {
                byte[] data = sha1Hash.ComputeHash(Encoding.UTF8.GetBytes(Texto));
                StringBuilder sBuilder = new StringBuilder();
                for (int i = 0; i < data.Length; i++)
                {
                    // Two lower-case hex digits per byte, keeping leading zeros, so the 20-byte
                    // digest gives 40 characters.
                    sBuilder.Append(data[i].ToString("x2"));
                }
                return sBuilder.ToString();
            }

        }

        public static string GerarSHA1Base64(string Texto)
        {
            using (SHA1 sha1Hash = new SHA1CryptoServiceProvider())
            {
                byte[] data = sha1Hash.ComputeHash(Encoding.UTF8.GetBytes(Texto));

                // The 20 bytes give 28 Base64 characters ending in one "=".
                return Convert.ToBase64String(data);
            }

        }
    }
}
