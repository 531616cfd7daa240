/*
 * Contract for producing a new private and public key pair as strings.
 */
namespace Migrate.Core.Cryptography.Asymmetric.Interfaces
{
    public interface IAsymmetricCryptProvider
    {
        KeyPair GenerateKeyPair();
    }
}
