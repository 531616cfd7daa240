/*
 * Settings for RSAProvider: the key size in bits and an optional passphrase for the private key.
 */
namespace Migrate.Core.Cryptography.Asymmetric.RSA
{
    public class RSAConfiguration
    {
        public int KeySize { get; set; }

        public string Passphrase { get; set; }
    }
}
