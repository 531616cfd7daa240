/*
 * Computes the MD5 digest of a string's UTF-8 bytes and returns it as lowercase hexadecimal text,
 * two digits per byte.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Crypt
{
    public static class Hash
    {
        public static string HashMD5(string s)
        {
            using (var md5 = MD5.Create())
            {
                return string.Join("", md5.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(x => x.ToString("x2")));
            }
        }
    }
}
