/*
 * Exposes X509 enum values as plain int properties and wraps a Certificate so callers can work
 * with ints and strings instead of X509 types. GxCertificate keeps one private Certificate that
 * every member forwards to. Each Load method replaces that Certificate with a new one. The
 * implicit operators convert in both directions by handing over the same Certificate instance
 * rather than building a new one.
 */
using Migrate.Library.Certification;
using System.Security.Cryptography.X509Certificates;

namespace Migrate.Library.GeneXus.Certification
{
    /// <summary>
    /// Int copies of the X509KeyUsageFlags members; that enum is a bit-flag enum, so these values
    /// can be combined with bitwise OR.
    /// </summary>
    public class GxCertificateKeyUsageFlags
    {
        public static int None => (int)X509KeyUsageFlags.None;
        public static int EncipherOnly => (int)X509KeyUsageFlags.EncipherOnly;
        public static int CrlSign => (int)X509KeyUsageFlags.CrlSign;
        public static int KeyCertSign => (int)X509KeyUsageFlags.KeyCertSign;
        public static int KeyAgreement => (int)X509KeyUsageFlags.KeyAgreement;
        public static int DataEncipherment => (int)X509KeyUsageFlags.DataEncipherment;
        public static int KeyEncipherment => (int)X509KeyUsageFlags.KeyEncipherment;
        public static int NonRepudiation => (int)X509KeyUsageFlags.NonRepudiation;
        public static int DigitalSignature => (int)X509KeyUsageFlags.DigitalSignature;
        public static int DecipherOnly => (int)X509KeyUsageFlags.DecipherOnly;
    }

    /// <summary>
    /// Plain int constants not tied to any enum here; apart from NotAllowed (0) they are powers of
    /// two, so they can be OR-ed together.
    /// </summary>
    public class GxCertificatePrivateKeyExportFlags
    {
        public static int NotAllowed => 0;
        public static int Allow => 1;
        public static int AllowPlaintext => 2;
        public static int AllowArchiving => 4;
        public static int AllowPlaintextArchiving => 8;
    }

    /// <summary>
    /// Int copies of the X509ContentType members; Pfx and Pkcs12 share the same underlying value in
    /// that enum, so they compare equal.
    /// </summary>
    public class GxCertificateContentType
    {
        public static int Unknown => (int)X509ContentType.Unknown;
        public static int Cert => (int)X509ContentType.Cert;
        public static int SerializedCert => (int)X509ContentType.SerializedCert;
        public static int Pfx => (int)X509ContentType.Pfx;
        public static int Pkcs12 => (int)X509ContentType.Pkcs12;
        public static int SerializedStore => (int)X509ContentType.SerializedStore;
        public static int Pkcs7 => (int)X509ContentType.Pkcs7;
        public static int Authenticode => (int)X509ContentType.Authenticode;
    }

    /// <summary>
    /// Int copies of the StoreLocation members; GxCertificate itself never reads them.
    /// </summary>
    public class GxCertificateStoreLocation
    {
        public static int CurrentUser => (int)StoreLocation.CurrentUser;
        public static int LocalMachine => (int)StoreLocation.LocalMachine;
    }

    public class GxCertificate
    {
        /// <summary>
        /// Get-only and initialised to null, so it never carries data.
        /// </summary>
        public GxCertificateContentType _refContentType { get; } = null;

        /// <summary>
        /// Starts as a default Certificate, so members called before any Load method go to that
        /// instance instead of failing on null.
        /// </summary>
        private Certificate Base { get; set; } = new Certificate();

        /// <summary>
        /// Reads and writes go straight to the wrapped Certificate's Properties through casts
        /// between the two property types, so a Load call that replaces Base also replaces these
        /// properties.
        /// </summary>
        public GxCertificateProperties Properties { get => (GxCertificateProperties)Base.Properties; set => Base.Properties = (CertificateProperties)value; }

        public bool IsValid() => Base.IsValid();
        public string GetCnpj() => Base.GetCnpj();
        public string GetCpf() => Base.GetCpf();

        /// <summary>
        /// The int is cast directly to X509ContentType with no range check, so it should be one of
        /// the GxCertificateContentType values.
        /// </summary>
        public void ExtractToFile(string filename, int contentType) => Base.ExtractToFile(filename, (X509ContentType)contentType);
        public void AddOnPersonalStore() => Base.AddOnPersonalStore();

        /// <summary>
        /// Replaces the wrapped Certificate, so any Properties set on the previous instance are no
        /// longer reachable through this wrapper.
        /// </summary>
        public void LoadFromFile(string filename)
        {
            Base = new Certificate(filename);
        }
        public void LoadFromFileWithPassword(string filename, string password)
        {
            Base = new Certificate(filename, password);
        }

        public void LoadFromBase64(string base64)
        {
            // Convert.FromBase64String throws FormatException on malformed text before a
            // Certificate is built, so Base is left unchanged in that case.
            Base = new Certificate(System.Convert.FromBase64String(base64));
        }

        public void LoadFromBase64WithPassword(string base64, string password)
        {
            Base = new Certificate(System.Convert.FromBase64String(base64), password);
        }

        /// <summary>
        /// The new wrapper holds the given instance, so changes made through either the wrapper or
        /// the Certificate are seen by both.
        /// </summary>
        public static implicit operator GxCertificate(Certificate cert)
        {
            return new GxCertificate()
            {
                Base = cert
            };
        }

        /// <summary>
        /// Returns the wrapped instance itself; a null wrapper throws NullReferenceException here.
        /// </summary>
        public static implicit operator Certificate(GxCertificate cert)
        {
            return cert.Base;
        }
    }
}
