/*
 * Instance wrappers that forward text and Base64 encryption and decryption calls unchanged to
 * Criptografia, always passing the key explicitly rather than relying on its empty default.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Crypt
{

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
