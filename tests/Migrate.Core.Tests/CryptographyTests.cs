using Migrate.Core.Cryptography.Asymmetric;
using Migrate.Core.Cryptography.Asymmetric.RSA;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using System.IO;
using Xunit;

namespace Migrate.Core.Tests
{
    public class CryptographyTests
    {
        private class Password : IPasswordFinder
        {
            public char[] GetPassword() => "secret".ToCharArray();
        }

        [Fact]
        public void RsaKeyPairWithPassphraseIsEncryptedAndMatches()
        {
            var pair = AsymmetricCryptController.GetRSAProvider(new RSAConfiguration { KeySize = 1024, Passphrase = "secret" }).GenerateKeyPair();

            Assert.Contains("DEK-Info: AES-256-CBC", pair.PrivateKey);
            var privateKey = (AsymmetricCipherKeyPair)new PemReader(new StringReader(pair.PrivateKey), new Password()).ReadObject();
            var publicKey = (RsaKeyParameters)new PemReader(new StringReader(pair.PublicKey)).ReadObject();
            Assert.Equal(publicKey.Modulus, ((RsaKeyParameters)privateKey.Public).Modulus);
            Assert.Equal(1024, publicKey.Modulus.BitLength);
        }

        [Fact]
        public void RsaPrivateKeyWithoutPassphraseIsPlain()
        {
            var pair = AsymmetricCryptController.GetRSAProvider(new RSAConfiguration { KeySize = 1024 }).GenerateKeyPair();

            Assert.StartsWith("-----BEGIN RSA PRIVATE KEY-----", pair.PrivateKey);
            Assert.DoesNotContain("ENCRYPTED", pair.PrivateKey);
            Assert.IsType<AsymmetricCipherKeyPair>(new PemReader(new StringReader(pair.PrivateKey)).ReadObject());
        }
    }
}
