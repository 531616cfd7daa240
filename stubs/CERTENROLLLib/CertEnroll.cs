// Stand-in for the Windows certificate enrollment COM server (CertEnroll, certenroll.dll), which Mono
// lacks: the coclasses and enums of CERTENROLLLib that Migrate.Library calls, doing the work with
// BouncyCastle (RSA keys, X.509 certificates, PKCS#12). It is compiled into Migrate.Library,
// beside the CERTENROLLLib interop types that assembly embeds, because both share those types.
// Differences from Windows: keys live in memory only (no CSP or key store), and a signer certificate
// is handed over as PKCS#12 (certificate with its private key) instead of being found in a store.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using X509Name = Org.BouncyCastle.Asn1.X509.X509Name;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace CERTENROLLLib
{
    public enum EncodingType
    {
        XCN_CRYPT_STRING_BASE64 = 0x1,
        XCN_CRYPT_STRING_HEX = 0x4,
        XCN_CRYPT_STRING_HEX_ANY = 0x8,
    }

    public enum X500NameFlags
    {
        XCN_CERT_X500_NAME_STR = 0x3,
    }

    public enum CERTENROLL_OBJECTID
    {
        XCN_OID_CRL_DIST_POINTS = 152,
    }

    /// <summary>
    /// Same bits as PrivateKeyExportFlags.
    /// </summary>
    [Flags]
    public enum X509PrivateKeyExportFlags
    {
        XCN_NCRYPT_ALLOW_EXPORT_NONE = 0x0,
        XCN_NCRYPT_ALLOW_EXPORT_FLAG = 0x1,
        XCN_NCRYPT_ALLOW_PLAINTEXT_EXPORT_FLAG = 0x2,
        XCN_NCRYPT_ALLOW_ARCHIVING_FLAG = 0x4,
        XCN_NCRYPT_ALLOW_PLAINTEXT_ARCHIVING_FLAG = 0x8,
    }

    /// <summary>
    /// Same bits as System.Security.Cryptography.X509Certificates.X509KeyUsageFlags.
    /// </summary>
    [Flags]
    public enum X509KeyUsageFlags
    {
        XCN_CERT_NO_KEY_USAGE = 0x0,
    }

    internal static class Encodings
    {
        internal static byte[] Decode(EncodingType encoding, string data)
        {
            if (encoding == EncodingType.XCN_CRYPT_STRING_BASE64) return Convert.FromBase64String(data);
            var hex = new string(data.Where(Uri.IsHexDigit).ToArray());
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        }
    }

    public class CX500DistinguishedName
    {
        internal X509Name Name { get; private set; }

        /// <summary>
        /// Like .NET's names, the string lists the most specific part first ("CN=..., C=BR").
        /// </summary>
        public void Encode(string strName, X500NameFlags nameFlags = X500NameFlags.XCN_CERT_X500_NAME_STR)
        {
            Name = new X509Name(true, strName);
        }
    }

    public class CObjectId
    {
        public string Value { get; private set; }

        internal string Name { get; private set; }

        public void InitializeFromValue(string strValue) => Value = strValue;

        public void InitializeFromName(CERTENROLL_OBJECTID name)
        {
            if (name != CERTENROLL_OBJECTID.XCN_OID_CRL_DIST_POINTS) throw new ArgumentException("Unknown object id: " + name);
            Value = "2.5.29.31";
        }

        /// <summary>
        /// Takes a hash name ("SHA256") or a signature name that holds one ("sha256RSA").
        /// </summary>
        public void InitializeFromAlgorithmName(ObjectIdGroupId groupId, ObjectIdPublicKeyFlags keyFlags, AlgorithmFlags algFlags, string strAlgorithmName)
        {
            Name = new[] { "SHA512", "SHA384", "SHA256", "SHA1", "MD5" }.FirstOrDefault(h => strAlgorithmName.ToUpperInvariant().Contains(h));
            if (Name == null) throw new CryptographicException("Unknown hash algorithm: " + strAlgorithmName);
            Value = CryptoConfig.MapNameToOID(Name);
        }
    }

    public class CObjectIds : List<CObjectId>
    {
    }

    public class CX509Extension
    {
        internal Oid Oid { get; private set; }
        internal byte[] RawData { get; private set; }

        public bool Critical { get; set; }

        public void Initialize(CObjectId pObjectId, EncodingType encoding, string strEncodedData)
        {
            Oid = new Oid(pObjectId.Value);
            RawData = Encodings.Decode(encoding, strEncodedData);
        }

        protected void Initialize(X509Extension extension)
        {
            Oid = extension.Oid;
            RawData = extension.RawData;
        }
    }

    public class CX509ExtensionBasicConstraints : CX509Extension
    {
        /// <summary>
        /// A negative path length means no constraint.
        /// </summary>
        public void InitializeEncode(bool isCA, int pathLenConstraint) => Initialize(new X509BasicConstraintsExtension(isCA, pathLenConstraint >= 0, Math.Max(pathLenConstraint, 0), false));
    }

    public class CX509ExtensionEnhancedKeyUsage : CX509Extension
    {
        public void InitializeEncode(CObjectIds pValue)
        {
            var oids = new OidCollection();
            pValue.ForEach(o => oids.Add(new Oid(o.Value)));
            Initialize(new X509EnhancedKeyUsageExtension(oids, false));
        }
    }

    public class CX509ExtensionKeyUsage : CX509Extension
    {
        public void InitializeEncode(X509KeyUsageFlags usageFlags) => Initialize(new X509KeyUsageExtension((System.Security.Cryptography.X509Certificates.X509KeyUsageFlags)usageFlags, false));
    }

    public class CX509Extensions : List<CX509Extension>
    {
    }

    public class CX509PrivateKey
    {
        internal AsymmetricCipherKeyPair Key { get; private set; }

        public bool MachineContext { get; set; }
        public int Length { get; set; }
        public X509KeySpec KeySpec { get; set; }
        public X509PrivateKeyUsageFlags KeyUsage { get; set; }
        public X509PrivateKeyExportFlags ExportPolicy { get; set; }
        public string ProviderName { get; set; }
        public string FriendlyName { get; set; }

        /// <summary>
        /// Generates an RSA key of Length bits. Mono exports a key whose private parts are shorter than
        /// their full size as a malformed PKCS#12 (X509Certificate2.Export), so such keys are drawn again.
        /// </summary>
        public void Create()
        {
            var generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), Length));
            RsaPrivateCrtKeyParameters k;
            do
            {
                Key = generator.GenerateKeyPair();
                k = (RsaPrivateCrtKeyParameters)Key.Private;
            }
            while (k.Exponent.BitLength <= Length - 8 || new[] { k.DP, k.DQ, k.QInv }.Any(v => v.BitLength <= Length / 2 - 8));
        }
    }

    public class CSignerCertificate
    {
        internal X509Certificate2 Certificate { get; private set; }

        /// <summary>
        /// strCertificate is the signer's PKCS#12 (certificate and private key, empty password) in the given
        /// encoding.
        /// </summary>
        public void Initialize(bool machineContext, X509PrivateKeyVerify verifyType, EncodingType encoding, string strCertificate)
        {
            Certificate = new X509Certificate2(Encodings.Decode(encoding, strCertificate), "", X509KeyStorageFlags.Exportable);
            if (!Certificate.HasPrivateKey) throw new CryptographicException("The signer certificate has no private key");
        }
    }

    public interface IX509CertificateRequest
    {
        void Encode();
    }

    public interface IX509CertificateRequestCertificate : IX509CertificateRequest
    {
    }

    public class CX509CertificateRequestCertificate : IX509CertificateRequestCertificate
    {
        private string serialNumberHex;

        internal X509Certificate Certificate { get; private set; }

        public CX509PrivateKey PrivateKey { get; private set; }
        public CX500DistinguishedName Subject { get; set; }
        public DateTime NotBefore { get; set; }
        public DateTime NotAfter { get; set; }
        public CObjectId HashAlgorithm { get; set; }
        public CX509Extensions X509Extensions { get; } = new CX509Extensions();
        public CSignerCertificate SignerCertificate { get; set; }

        [System.Runtime.CompilerServices.IndexerName("SerialNumber")]
        public string this[EncodingType encoding]
        {
            get { return serialNumberHex; }
            set { serialNumberHex = BitConverter.ToString(Encodings.Decode(encoding, value)).Replace("-", ""); }
        }

        public void InitializeFromPrivateKey(X509CertificateEnrollmentContext context, CX509PrivateKey pPrivateKey, string strTemplateName)
        {
            PrivateKey = pPrivateKey;
        }

        /// <summary>
        /// Builds and signs the certificate: by SignerCertificate when set (its subject becomes the
        /// issuer), else by its own key. Without a serial number a random one is taken.
        /// </summary>
        public void Encode()
        {
            var generator = new X509V3CertificateGenerator();
            byte[] serial = Encodings.Decode(EncodingType.XCN_CRYPT_STRING_HEX, serialNumberHex ?? "");
            if (serial.Length == 0)
            {
                serial = new byte[8];
                new SecureRandom().NextBytes(serial);
            }
            generator.SetSerialNumber(new BigInteger(1, serial));
            generator.SetSubjectDN(Subject.Name);
            generator.SetNotBefore(NotBefore.ToUniversalTime());
            generator.SetNotAfter(NotAfter.ToUniversalTime());
            generator.SetPublicKey(PrivateKey.Key.Public);
            X509Extensions.ForEach(e => generator.AddExtension(e.Oid.Value, e.Critical, Org.BouncyCastle.Asn1.Asn1Object.FromByteArray(e.RawData)));

            AsymmetricKeyParameter signingKey = PrivateKey.Key.Private;
            generator.SetIssuerDN(Subject.Name);
            if (SignerCertificate != null)
            {
                generator.SetIssuerDN(DotNetUtilities.FromX509Certificate(SignerCertificate.Certificate).SubjectDN);
                signingKey = DotNetUtilities.GetRsaKeyPair(SignerCertificate.Certificate.GetRSAPrivateKey()).Private;
            }
            Certificate = generator.Generate(new Asn1SignatureFactory((HashAlgorithm?.Name ?? "SHA256") + "WITHRSA", signingKey));
        }
    }

    public class CX509Enrollment
    {
        private CX509CertificateRequestCertificate request;

        public void InitializeFromRequest(IX509CertificateRequest pRequest) => request = (CX509CertificateRequestCertificate)pRequest;

        /// <summary>
        /// The encoded request's certificate with its private key as Base64 PKCS#12. Only the certificate
        /// itself is exported, whatever the chain option.
        /// </summary>
        public string CreatePFX(string strPassword, PFXExportOptions exportOptions)
        {
            var store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry("key", new AsymmetricKeyEntry(request.PrivateKey.Key.Private), new[] { new X509CertificateEntry(request.Certificate) });
            using (var pfx = new System.IO.MemoryStream())
            {
                store.Save(pfx, (strPassword ?? "").ToCharArray(), new SecureRandom());
                return Convert.ToBase64String(pfx.ToArray());
            }
        }
    }
}
