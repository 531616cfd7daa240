/*
 * Forwards HMAC-SHA256 of msg under key to one shared Cryptography instance.
 */
using Migrate.Library.Utils;

namespace Migrate.Library.GeneXus.Utils
{
    public class GxCryptography
    {
        private Cryptography crypt = new Cryptography();

        public string EncryptHmacSha256(string key, string msg) => crypt.EncryptHmacSha256(key, msg);
    }
}
