/*
 * Factory that returns the RSA key-pair provider as its public interface, so callers never touch
 * the internal RSAProvider.
 */
using Migrate.Core.Cryptography.Asymmetric.Interfaces;
using Migrate.Core.Cryptography.Asymmetric.RSA;

namespace Migrate.Core.Cryptography.Asymmetric
{
    public class AsymmetricCryptController
    {
        public static IAsymmetricCryptProvider GetRSAProvider(RSAConfiguration rsaConfiguration) => new RSAProvider(rsaConfiguration);
    }
}
