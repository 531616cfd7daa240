/*
 * Loads the test certificate file placed next to the test assembly, marking its private key as
 * exportable.
 */
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace Migrate.Util.Tests
{
    static class Certificado
    {
        public const string Senha = "teste";
        public static readonly string Pfx = Path.Combine(Path.GetDirectoryName(typeof(Certificado).Assembly.Location), "teste.pfx");

        public static X509Certificate2 Carregar()
        {
            return new X509Certificate2(Pfx, Senha, X509KeyStorageFlags.Exportable);
        }
    }
}
