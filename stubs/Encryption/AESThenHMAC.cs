// Stand-in for the Encryption.AESThenHMAC class that part 313 (Criptografia) calls and no part
// holds: AES-256-CBC, then HMAC-SHA256 over payload + IV + cipher text. Message layout:
// [non-secret payload][IV 16][cipher text][tag 32]. Keys are 32 bytes each.
using System;
using System.IO;
using System.Security.Cryptography;

namespace Encryption
{
    public static class AESThenHMAC
    {
        const int KeyBytes = 32, IvBytes = 16, TagBytes = 32;

        public static byte[] SimpleEncrypt(byte[] secretMessage, byte[] cryptKey, byte[] authKey, byte[] nonSecretPayload = null)
        {
            CheckKeys(cryptKey, authKey);
            if (secretMessage == null || secretMessage.Length < 1)
                throw new ArgumentException("Secret Message Required!", "secretMessage");
            nonSecretPayload = nonSecretPayload ?? new byte[0];

            using (var aes = Aes.Create())
            using (var hmac = new HMACSHA256(authKey))
            using (var output = new MemoryStream())
            {
                aes.Key = cryptKey;
                aes.GenerateIV();
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                output.Write(nonSecretPayload, 0, nonSecretPayload.Length);
                output.Write(aes.IV, 0, IvBytes);
                using (var enc = aes.CreateEncryptor())
                {
                    var cipher = enc.TransformFinalBlock(secretMessage, 0, secretMessage.Length);
                    output.Write(cipher, 0, cipher.Length);
                }
                var tag = hmac.ComputeHash(output.GetBuffer(), 0, (int)output.Length);
                output.Write(tag, 0, tag.Length);
                return output.ToArray();
            }
        }

        /// <summary>Returns null when the tag does not match (wrong key or altered message).</summary>
        public static byte[] SimpleDecrypt(byte[] encryptedMessage, byte[] cryptKey, byte[] authKey, int nonSecretPayloadLength = 0)
        {
            CheckKeys(cryptKey, authKey);
            // A message shorter than its payload, IV, tag and one 16-byte block throws here. The
            // widely used AESThenHMAC class throws only on a null or empty message, and returns
            // null for one too short to hold payload, IV and tag.
            if (encryptedMessage == null || encryptedMessage.Length < nonSecretPayloadLength + IvBytes + TagBytes + 16)
                throw new ArgumentException("Encrypted Message Required!", "encryptedMessage");

            int signed = encryptedMessage.Length - TagBytes;
            using (var hmac = new HMACSHA256(authKey))
            {
                var tag = hmac.ComputeHash(encryptedMessage, 0, signed);
                int diff = 0;
                for (int i = 0; i < TagBytes; i++)
                    diff |= tag[i] ^ encryptedMessage[signed + i];
                if (diff != 0)
                    return null;
            }

            using (var aes = Aes.Create())
            {
                aes.Key = cryptKey;
                var iv = new byte[IvBytes];
                Array.Copy(encryptedMessage, nonSecretPayloadLength, iv, 0, IvBytes);
                aes.IV = iv;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                int start = nonSecretPayloadLength + IvBytes;
                using (var dec = aes.CreateDecryptor())
                    return dec.TransformFinalBlock(encryptedMessage, start, signed - start);
            }
        }

        static void CheckKeys(byte[] cryptKey, byte[] authKey)
        {
            if (cryptKey == null || cryptKey.Length != KeyBytes)
                throw new ArgumentException(String.Format("Key needs to be {0} bit!", KeyBytes * 8), "cryptKey");
            if (authKey == null || authKey.Length != KeyBytes)
                throw new ArgumentException(String.Format("Key needs to be {0} bit!", KeyBytes * 8), "authKey");
        }
    }
}
