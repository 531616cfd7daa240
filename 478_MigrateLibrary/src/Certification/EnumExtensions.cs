/*
 * Converts .NET X509 key-usage and private-key-export flags into the CertEnroll COM enumerations.
 * The plain casts rely on both enums using the same numeric values. The key-spec and
 * private-key-usage mappings instead group individual usages into signing, key-agreement and
 * decryption categories.
 */
using System.Security.Cryptography.X509Certificates;

namespace Migrate.Library.Certification
{
    public static class EnumExtensions
    {
        public static CERTENROLLLib.X509PrivateKeyExportFlags ToCertEnroll(this PrivateKeyExportFlags e) => (CERTENROLLLib.X509PrivateKeyExportFlags)e;

        public static CERTENROLLLib.X509KeySpec ToCertEnrollKeySpec(this X509KeyUsageFlags e)
        {
            CERTENROLLLib.X509KeySpec f = CERTENROLLLib.X509KeySpec.XCN_AT_NONE;
            // Signing usages win: DigitalSignature | KeyEncipherment yields only XCN_AT_SIGNATURE,
            // because the else branch runs only when no signing usage is present. No usage at all
            // leaves XCN_AT_NONE.
            if (e.HasFlag(X509KeyUsageFlags.CrlSign) || e.HasFlag(X509KeyUsageFlags.DigitalSignature) || e.HasFlag(X509KeyUsageFlags.KeyCertSign) || e.HasFlag(X509KeyUsageFlags.NonRepudiation))
                f |= CERTENROLLLib.X509KeySpec.XCN_AT_SIGNATURE;

            else if (e.HasFlag(X509KeyUsageFlags.KeyAgreement) || e.HasFlag(X509KeyUsageFlags.KeyEncipherment) || e.HasFlag(X509KeyUsageFlags.DataEncipherment) || e.HasFlag(X509KeyUsageFlags.EncipherOnly) || e.HasFlag(X509KeyUsageFlags.DecipherOnly))
                f |= CERTENROLLLib.X509KeySpec.XCN_AT_KEYEXCHANGE;

            return f;
        }

        public static CERTENROLLLib.X509PrivateKeyUsageFlags ToCertEnrollPrivateKeyUsage(this X509KeyUsageFlags e)
        {
            CERTENROLLLib.X509PrivateKeyUsageFlags f = CERTENROLLLib.X509PrivateKeyUsageFlags.XCN_NCRYPT_ALLOW_USAGES_NONE;
            // Unlike the key-spec mapping, these checks are independent, so each usage group adds
            // its own flag.
            if (e.HasFlag(X509KeyUsageFlags.CrlSign) || e.HasFlag(X509KeyUsageFlags.DigitalSignature) || e.HasFlag(X509KeyUsageFlags.KeyCertSign) || e.HasFlag(X509KeyUsageFlags.NonRepudiation))
                f |= CERTENROLLLib.X509PrivateKeyUsageFlags.XCN_NCRYPT_ALLOW_SIGNING_FLAG;
            if (e.HasFlag(X509KeyUsageFlags.KeyAgreement))
                f |= CERTENROLLLib.X509PrivateKeyUsageFlags.XCN_NCRYPT_ALLOW_KEY_AGREEMENT_FLAG;
            if (e.HasFlag(X509KeyUsageFlags.KeyEncipherment) || e.HasFlag(X509KeyUsageFlags.DataEncipherment) || e.HasFlag(X509KeyUsageFlags.EncipherOnly) || e.HasFlag(X509KeyUsageFlags.DecipherOnly))
                f |= CERTENROLLLib.X509PrivateKeyUsageFlags.XCN_NCRYPT_ALLOW_DECRYPT_FLAG;

            if (f == CERTENROLLLib.X509PrivateKeyUsageFlags.XCN_NCRYPT_ALLOW_USAGES_NONE && !e.HasFlag(X509KeyUsageFlags.None))
                f = CERTENROLLLib.X509PrivateKeyUsageFlags.XCN_NCRYPT_ALLOW_ALL_USAGES;

            // When all three groups are present, the combination collapses to ALL_USAGES. For
            // example, DigitalSignature | KeyAgreement | KeyEncipherment sets signing, key
            // agreement and decrypt, then becomes ALL_USAGES.
            if (f == (CERTENROLLLib.X509PrivateKeyUsageFlags.XCN_NCRYPT_ALLOW_SIGNING_FLAG|CERTENROLLLib.X509PrivateKeyUsageFlags.XCN_NCRYPT_ALLOW_KEY_AGREEMENT_FLAG|CERTENROLLLib.X509PrivateKeyUsageFlags.XCN_NCRYPT_ALLOW_DECRYPT_FLAG))
                f = CERTENROLLLib.X509PrivateKeyUsageFlags.XCN_NCRYPT_ALLOW_ALL_USAGES;

            return f;
        }

        public static CERTENROLLLib.X509KeyUsageFlags ToCertEnrollKeyUsage(this X509KeyUsageFlags e) => (CERTENROLLLib.X509KeyUsageFlags)e;
    }
}
namespace CERTENROLLLib
{
    /// <summary>
    /// TypeIdentifier marks this local enum as type-equivalent to the COM library's AlgorithmFlags
    /// identified by that GUID and name, so the enum is usable without referencing an interop
    /// assembly.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("728ab348-217d-11da-b2a4-000e7bbb2b09", "CERTENROLLLib.AlgorithmFlags")]
    public enum AlgorithmFlags
    {
        AlgorithmFlagsNone = 0x0,
        AlgorithmFlagsWrap = 0x1,
    }
}
