/*
 * Symmetric encryption helpers that turn a text key into fixed-width key bytes and pass them, with
 * a fixed authentication key, to AESThenHMAC. Every public method funnels into EncryptBytesToBytes
 * or DecryptBytesToBytes, differing only in whether input and output are raw bytes, UTF-8 text or
 * Base64. Decryption recovers data only with the same key string used to encrypt, since both paths
 * build the key bytes the same way.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Encryption;

namespace Migrate.DorraVia.Conector.Uruguai.Crypt
{

    public static class Criptografia
    {
        public static byte[] EncryptBytesToBytes(byte[] msg, string key)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(key);
            // The key is left-padded with the leading bytes of a fixed string to reach 32 bytes,
            // so a 5-byte key takes 27 padding bytes. A key over 32 bytes gets no padding, because
            // Take with a non-positive count yields nothing, and it stays longer than 32 bytes.
            List<byte> list = Encoding.UTF8.GetBytes("PLACEHOLDER_KEY_PADDING_32_CHARS").Take(32 - bytes.Length).ToList<byte>();
            list.AddRange(bytes);
            return AESThenHMAC.SimpleEncrypt(msg, list.ToArray(), Encoding.UTF8.GetBytes("PLACEHOLDER_AUTH_KEY_32_CHARS___"), null);
        }

        public static byte[] DecryptBytesToBytes(byte[] msg, string key)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(key);
            // Must stay byte-for-byte identical to the derivation in EncryptBytesToBytes, or data
            // encrypted there will not decrypt here.
            List<byte> list = Encoding.UTF8.GetBytes("PLACEHOLDER_KEY_PADDING_32_CHARS").Take(32 - bytes.Length).ToList<byte>();
            list.AddRange(bytes);
            return AESThenHMAC.SimpleDecrypt(msg, list.ToArray(), Encoding.UTF8.GetBytes("PLACEHOLDER_AUTH_KEY_32_CHARS___"), 0);
        }

        public static byte[] EncryptStringToBytes(string msg, string key)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(msg);
            return Criptografia.EncryptBytesToBytes(bytes, key);
        }

        public static byte[] DecryptBase64ToBytes(string msg, string key)
        {
            byte[] bytes = System.Convert.FromBase64String(msg);
            return Criptografia.DecryptBytesToBytes(bytes, key);
        }

        public static string EncryptBytesToBase64String(byte[] msg, string key)
        {
            return System.Convert.ToBase64String(EncryptBytesToBytes(msg, key));
        }

        public static string DecryptBase64ToStringContent(string msg, string key = "")
        {
            byte[] bytes=DecryptBytesToBytes(System.Convert.FromBase64String(msg), key);
            return Encoding.UTF8.GetString(bytes);
        }

        public static string DecryptCryptoBase64ToPlainBase64(string msg, string key)
        {
            byte[] result = DecryptBytesToBytes(System.Convert.FromBase64String(msg), key);
            return System.Convert.ToBase64String(result);
        }

        public static string EncryptStringToBase64String(string msg, string key = "")
        {
            byte[] bytes=Encoding.UTF8.GetBytes(msg);
            return System.Convert.ToBase64String(EncryptBytesToBytes(bytes, key));
        }

    }

}
