using System;
using System.Security.Cryptography;
using System.Text;

namespace Migrate.Library.Utils
{
    public class Cryptography
    {
        /// <summary>
        /// HMAC-SHA256 of the UTF-8 message under the UTF-8 key, as lowercase hex like the Sha256 helpers.
        /// </summary>
        public string EncryptHmacSha256(string key, string msg)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
            {
                var sBuilder = new StringBuilder();
                foreach (byte b in hmac.ComputeHash(Encoding.UTF8.GetBytes(msg)))
                    sBuilder.Append(b.ToString("x2"));
                return sBuilder.ToString();
            }
        }
    
        /// <summary>
        /// AES of the UTF-8 text under a key derived from the password, as Base64 of salt, IV and
        /// cipher text: only the same password decrypts it.
        /// </summary>
        public static string Encrypt(string value, string pass)
        {
            byte[] salt = new byte[16];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            using (var aes = NewAes(pass, salt))
            using (var enc = aes.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(value);
                byte[] cipher = enc.TransformFinalBlock(data, 0, data.Length);
                byte[] all = new byte[32 + cipher.Length];
                salt.CopyTo(all, 0); aes.IV.CopyTo(all, 16); cipher.CopyTo(all, 32);
                return Convert.ToBase64String(all);
            }
        }

        public static string Decrypt(string value, string pass)
        {
            byte[] all = Convert.FromBase64String(value);
            byte[] salt = new byte[16], iv = new byte[16];
            Array.Copy(all, 0, salt, 0, 16); Array.Copy(all, 16, iv, 0, 16);
            using (var aes = NewAes(pass, salt))
            using (var dec = aes.CreateDecryptor(aes.Key, iv))
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(all, 32, all.Length - 32));
        }

        private static Aes NewAes(string pass, byte[] salt)
        {
            var aes = Aes.Create();
            using (var kdf = new Rfc2898DeriveBytes(pass, salt, 10000)) aes.Key = kdf.GetBytes(32);
            return aes;
        }

        /// <summary>SHA-512 of the UTF-8 text, as lowercase hex.</summary>
        public static string SHA512Hash(string text)
        {
            using (var sha = SHA512.Create())
            {
                var sBuilder = new StringBuilder();
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(text)))
                    sBuilder.Append(b.ToString("x2"));
                return sBuilder.ToString();
            }
        }
    }
}
