/*
 * Computes MD5 digests and renders them as lowercase hex, two characters per byte, so the 16-byte
 * digest becomes a 32-character string; string input is hashed as UTF-8.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Migrate.DorraVia.Conector.Uruguai.Crypt
{
    public static class Hash
    {
        public static string HashMD5(string s)
        {
            return Hash.HashMD5(System.Text.Encoding.UTF8.GetBytes(s));
        }

        public static string HashMD5(byte[] b)
        {
            using (var md5 = MD5.Create())
            {
                return String.Join("", md5.ComputeHash(b).Select(x => x.ToString("x2")));
            }

        }
    }
}
