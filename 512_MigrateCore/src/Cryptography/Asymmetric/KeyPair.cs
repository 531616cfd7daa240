/*
 * Holds a generated key pair. RSAProvider fills both keys as PEM text.
 */
namespace Migrate.Core.Cryptography.Asymmetric
{
    public class KeyPair
    {
        public string PrivateKey { get; set; }

        public string PublicKey { get; set; }
    }
}
