/*
 * Wraps AESThenHMAC.SimpleEncrypt and SimpleDecrypt so callers can pass a text key and work with
 * raw bytes, UTF-8 text or Base64 at either end. Every path ends in EncryptBytesToBytes or
 * DecryptBytesToBytes. Both build the same padded key and the same fixed second key, so output of
 * any encrypt method opens with a matching decrypt method and the same key. GxCrypt forwards three
 * of these operations as instance methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Encryption;

namespace Migrate
{
    public static class Criptografia
    {
        public static byte[] EncryptBytesToBytes(byte[] msg, string key)
        {
            // pad key
            var keyBytes = Encoding.UTF8.GetBytes(key);
            var padding = Encoding.UTF8.GetBytes("KEY_PADDING_PLACEHOLDER_32_BYTES");
            // Left-pads the key to 32 bytes with the start of the padding string, counting UTF-8
            // bytes, not characters. A 10-byte key takes 22 padding bytes. A key of 32 bytes or
            // more takes none, because Take returns nothing for a zero or negative count, so the
            // key is used unchanged.
            var paddedKey = padding.Take(32 - keyBytes.Length).ToList();
            paddedKey.AddRange(keyBytes);
            return AESThenHMAC.SimpleEncrypt(
                msg,
                paddedKey.ToArray(),
                Encoding.UTF8.GetBytes("AUTH_KEY_PLACEHOLDER_32_BYTES_XX"));
        }

        public static byte[] DecryptBytesToBytes(byte[] msg, string key)
        {
            var keyBytes = Encoding.UTF8.GetBytes(key);
            var padding = Encoding.UTF8.GetBytes("KEY_PADDING_PLACEHOLDER_32_BYTES");
            // This derivation must stay identical to the one in EncryptBytesToBytes, or the keys
            // will differ.
            var paddedKey = padding.Take(32 - keyBytes.Length).ToList();
            paddedKey.AddRange(keyBytes);

            return AESThenHMAC.SimpleDecrypt(
                msg,
                paddedKey.ToArray(),
                Encoding.UTF8.GetBytes("AUTH_KEY_PLACEHOLDER_32_BYTES_XX"));
        }

        public static byte[] EncryptStringToBytes(string msg, string key)
        {
            var bytes = Encoding.UTF8.GetBytes(msg);
            return EncryptBytesToBytes(bytes, key);
        }

        public static byte[] DecryptBase64ToBytes(string msg, string key)
        {
            return DecryptBytesToBytes(Convert.FromBase64String(msg), key);
        }

        public static string EncryptBytesToBase64String(byte[] msg, string key)
        {
            return Convert.ToBase64String(EncryptBytesToBytes(msg, key));
        }

        public static string DecryptBase64ToStringContent(string msg, string key)
        {
            // Assumes the plaintext was UTF-8 text, as EncryptStringToBase64String produces.
            return Encoding.UTF8.GetString(DecryptBytesToBytes(Convert.FromBase64String(msg), key));
        }

        public static string DecryptCryptoBase64ToPlainBase64(string msg, string key)
        {
            // Re-encodes the decrypted bytes as Base64 instead of as text, so binary plaintext
            // still fits in a string.
            return Convert.ToBase64String(DecryptBytesToBytes(Convert.FromBase64String(msg), key));
        }

        public static string EncryptStringToBase64String(string msg, string key)
        {
            return Convert.ToBase64String(EncryptBytesToBytes(Encoding.UTF8.GetBytes(msg), key));
        }
    }

    /// <summary>
    /// Holds no state. Each method passes its arguments straight to the matching Criptografia
    /// method.
    /// </summary>
    public class GxCrypt
    {
        public string GxDecryptBase64ToStringContent(string msg, string key)
        {
            return Criptografia.DecryptBase64ToStringContent(msg, key);
        }

        public string GxDecryptCryptoBase64ToPlainBase64(string msg, string key)
        {
            return Criptografia.DecryptCryptoBase64ToPlainBase64(msg, key);
        }

        public string GxEncryptStringToBase64String(string msg, string key)
        {
            return Criptografia.EncryptStringToBase64String(msg, key);
        }
    }
}
