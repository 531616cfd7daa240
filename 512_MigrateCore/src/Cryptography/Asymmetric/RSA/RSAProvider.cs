/*
 * Generates an RSA key pair with BouncyCastle at the configured size and returns both keys as PEM
 * text. When a passphrase is set, the private key is written encrypted with AES-256-CBC under it;
 * otherwise it is written in plain PEM. The public key is always written unencrypted. A new
 * SecureRandom seeds key generation, and another feeds the PEM encryption.
 */
using Migrate.Core.Cryptography.Asymmetric.Interfaces;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Migrate.Core.Cryptography.Asymmetric.RSA
{
    [SuppressMessage("SonarQube", "S4426:Cryptographic keys should be robust", Justification = "This algorithm was chosen by the team and PO")]
    internal class RSAProvider : IAsymmetricCryptProvider
    {
        private readonly RSAConfiguration rsaConfiguration;

        public RSAProvider(RSAConfiguration rsaConfiguration) => this.rsaConfiguration = rsaConfiguration;

        public KeyPair GenerateKeyPair()
        {
            var generator = new RsaKeyPairGenerator();
            // KeySize is the modulus length in bits; for example, 2048 yields a 2048-bit key.
            generator.Init(new KeyGenerationParameters(new SecureRandom(), this.rsaConfiguration.KeySize));

            var asymmetricCipherKeyPair = generator.GenerateKeyPair();

            return new KeyPair()
            {
                PrivateKey = this.GetKeyAsString(asymmetricCipherKeyPair.Private, true),
                PublicKey = this.GetKeyAsString(asymmetricCipherKeyPair.Public, false),
            };
        }

        private string GetKeyAsString(AsymmetricKeyParameter key, bool privateKey)
        {
            var stringWriter = new StringWriter();
            var pemWriter = new PemWriter(stringWriter);

            // Both a null and an empty Passphrase fall through to the unencrypted branch. The
            // public key takes that branch because privateKey is false.
            if (privateKey && !string.IsNullOrEmpty(this.rsaConfiguration.Passphrase))
            {
                // The passphrase is passed as a char array, and the SecureRandom supplies the
                // random IV that the encrypted PEM needs.
                pemWriter.WriteObject(key, "AES-256-CBC", this.rsaConfiguration.Passphrase.ToCharArray(), new SecureRandom());
            }
            else
            {
                pemWriter.WriteObject(key);
            }
            var result = stringWriter.ToString();

            pemWriter.Writer.Flush();
            stringWriter.Close();

            return result;
        }
    }
}
