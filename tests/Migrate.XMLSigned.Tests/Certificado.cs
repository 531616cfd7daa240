/*
 * Exposes the test certificate file next to the test assembly, plus the whole file in Base64, read
 * once when the class is first used.
 */
using System;
using System.IO;

namespace Migrate.XMLSigned.Tests
{
    static class Certificado
    {
        public const string Senha = "teste";
        public static readonly string Pfx = Path.Combine(Path.GetDirectoryName(typeof(Certificado).Assembly.Location), "teste.pfx");
        public static readonly string Base64 = Convert.ToBase64String(File.ReadAllBytes(Pfx));
    }
}
