/*
 * Hashes text as UTF-8 with SHA-256 and returns the 32-byte digest as lower-case hexadecimal or as
 * Base64.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Migrate.Library.Utils
{
    public static class Sha256
    {
        public static string GerarSha256(string text)
        {
            using (SHA256 gerador = new SHA256CryptoServiceProvider())
            {
                byte[] data = gerador.ComputeHash(Encoding.UTF8.GetBytes(text));
                StringBuilder sBuilder = new StringBuilder();
                for (int i = 0; i < data.Length; i++)
                {
                    // "x2" writes each byte as two lower-case hex digits with any leading zero, so
                    // 0x0a becomes "0a" and the result has 64 characters.
                    sBuilder.Append(data[i].ToString("x2"));
                }
                return sBuilder.ToString();
            }

        }

        public static string GerarSha256Base64(string text)
        {
            using (SHA256 gerador = new SHA256CryptoServiceProvider())
            {
                byte[] data = gerador.ComputeHash(Encoding.UTF8.GetBytes(text));

                // The 32 bytes give 44 Base64 characters ending in one "=".
                return Convert.ToBase64String(data);
            }

        }
    }
}
