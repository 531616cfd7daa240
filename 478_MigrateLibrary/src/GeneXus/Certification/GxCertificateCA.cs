/*
 * Wraps the certificate classes of Migrate.Library.Certification in Gx types whose members take
 * ints, strings and string lists where the library uses enums and OID collections. GxCertificateCA
 * holds one CertificateCA and replaces it whenever a Load method runs. GxCertificateProperties,
 * GxCertificateDistinguishedName and GxCertificateIssuerName forward property reads and writes to
 * a wrapped object. Implicit conversions in both directions let library results come back as Gx
 * wrappers and let Gx wrappers be handed to the library. Flag sets are read as sequences of single
 * int flag values and built up by OR-ing in one int at a time.
 */
using Migrate.Library.Certification;
using System;
using System.Linq;
namespace Migrate.Library.GeneXus.Certification
{

    public class GxCertificateCA
    {

        /// <summary>
        /// Starts as an empty CertificateCA, so the forwarding members can be called before any
        /// Load. Every Load method assigns a new instance, which discards the old one together with
        /// any Properties set on it.
        /// </summary>
        private CertificateCA Base { get; set; } = new CertificateCA();

        public GxCertificateProperties Properties
        {

            // Read this after the last Load call: each Load replaces Base, so from then on the
            // value here comes from the newly loaded certificate.
            get { return (GxCertificateProperties)Base.Properties; }
            set { Base.Properties = value; }
        }

        public bool IsValid() => Base.IsValid();

        /// <summary>
        /// contentType is cast to X509ContentType without validation: 1 gives Cert, 3 gives Pfx
        /// (the same value as Pkcs12) and 5 gives Pkcs7.
        /// </summary>
        public void ExtractToFile(string filename, int contentType) => Base.ExtractToFile(filename, (System.Security.Cryptography.X509Certificates.X509ContentType)contentType);

        /// <summary>
        /// Base is assigned only after the constructor returns, so a failing load keeps the
        /// previous certificate; a successful one drops any Properties assigned earlier on this
        /// wrapper.
        /// </summary>
        public void LoadFromFile(string filename) { Base = new CertificateCA(filename); }

        public void LoadFromFileWithPassword(string filename, string password) { Base = new CertificateCA(filename, password); }

        /// <summary>
        /// The Base64 text is decoded before Base is assigned, so malformed input throws
        /// FormatException and leaves the current certificate in place.
        /// </summary>
        public void LoadFromBase64(string base64) { Base = new CertificateCA(System.Convert.FromBase64String(base64)); }

        /// <summary>
        /// Same decode-first order as LoadFromBase64; the password goes to the CertificateCA
        /// constructor along with the decoded bytes.
        /// </summary>
        public void LoadFromBase64WithPassword(string base64, string password) { Base = new CertificateCA(System.Convert.FromBase64String(base64), password); }

        public void AddOnTrustedStore() { Base.AddOnTrustedStore(); }

        /// <summary>
        /// Signing is done by the CertificateCA currently in Base, so load or create the CA first;
        /// the result is cast to the GxCertificate wrapper.
        /// </summary>
        public GxCertificate SignCertificate(GxCertificateProperties properties) { return (GxCertificate)Base.SignCertificate(properties); }

        /// <summary>
        /// Static factory: the library result becomes a GxCertificateCA through the implicit
        /// conversion declared below, which builds a new wrapper around it; addOnTrustedStore is
        /// passed through unchanged.
        /// </summary>
        public static GxCertificateCA CreateSelfSigned(GxCertificateProperties properties, bool addOnTrustedStore)
        { return (GxCertificateCA)CertificateCA.CreateSelfSigned(properties, addOnTrustedStore); }

        // CertificateCA -> GxCertificateCA
        public static implicit operator GxCertificateCA(CertificateCA cert) { return new GxCertificateCA { Base = cert }; }

        // GxCertificateCA -> CertificateCA
        public static implicit operator CertificateCA(GxCertificateCA cert) { return cert.Base; }


    }

    /// <summary>
    /// Forwards every certificate setting to the wrapped CertificateProperties; enum-typed settings
    /// are exposed as ints and enhanced key usages as lists of OID value strings.
    /// </summary>
    public class GxCertificateProperties : WrapperGx<CertificateProperties>
    {
        public GxCertificateProperties() : base() { }

        public GxCertificateProperties(CertificateProperties props) : base(props) { }

        public GxCertificateKeyUsageFlags _refKeyUsages { get; } = null;
        public GxCertificatePrivateKeyExportFlags _refExportPolicy { get; } = null;
        public GxCertificateStoreLocation _refStoreLocation { get; } = null;

        // CertificateProperties -> GxCertificateProperties
        public static implicit operator GxCertificateProperties(CertificateProperties props) => new GxCertificateProperties(props);
        // GxCertificateProperties -> CertificateProperties
        public static implicit operator CertificateProperties(GxCertificateProperties props) => props.Base;

        /// <summary>
        /// Each get converts Base's DistinguishedName into a new GxCertificateDistinguishedName
        /// through that class's implicit operator, and the setter unwraps it again.
        /// </summary>
        public GxCertificateDistinguishedName DistinguishedName
        {
            get { return Base.DistinguishedName; }
            set { Base.DistinguishedName = value; }
        }

        /// <summary>
        /// Same round trip as DistinguishedName, through the GxCertificateIssuerName conversions.
        /// </summary>
        public GxCertificateIssuerName IssuerName
        {
            get { return Base.IssuerName; }
            set { Base.IssuerName = value; }
        }

        public string SerialNumberHex
        {
            get { return Base.SerialNumberHex; }
            set { Base.SerialNumberHex = value; }
        }

        public long SerialNumberDecimal
        {
            get { return Base.SerialNumberDecimal; }
            set { Base.SerialNumberDecimal = value; }
        }

        public string FriendlyName
        {
            get { return Base.FriendlyName; }
            set { Base.FriendlyName = value; }
        }

        public string Password
        {
            get { return Base.Password; }
            set { Base.Password = value; }
        }

        public System.DateTime NotBefore
        {
            get { return Base.NotBefore; }
            set { Base.NotBefore = value; }
        }

        public System.DateTime NotAfter
        {
            get { return Base.NotAfter; }
            set { Base.NotAfter = value; }
        }

        public bool HasPrivateKey
        {
            get { return Base.HasPrivateKey; }
            set { Base.HasPrivateKey = value; }
        }

        public string CertificateBase64
        {
            get { return Base.CertificateBase64; }
            set { Base.CertificateBase64 = value; }
        }

        /// <summary>
        /// All four Expiration members read the same TimeSpan and differ only in unit, with
        /// fractions kept: 36 hours left reads as 1.5 days, 36 hours, 2160 minutes and 129600
        /// seconds.
        /// </summary>
        public double ExpirationInDays => Base.Expiration.TotalDays;

        public double ExpirationInHours => Base.Expiration.TotalHours;

        public double ExpirationInMinutes => Base.Expiration.TotalMinutes;

        public double ExpirationInSeconds => Base.Expiration.TotalSeconds;

        public string AlternativeNames => Base.AlternativeNames;

        public bool IsCA
        {
            get { return Base.IsCA; }
            set { Base.IsCA = value; }
        }

        public int PathLenConstraint
        {
            get { return Base.PathLenConstraint; }
            set { Base.PathLenConstraint = value; }
        }

        public System.Collections.Generic.List<string> CRLDistributionPointURIs
        {
            get { return (System.Collections.Generic.List<string>)Base.CRLDistributionPointURIs; }
            set { Base.CRLDistributionPointURIs = value; }
        }

        public string ProviderName
        {
            get { return Base.ProviderName; }
            set { Base.ProviderName = value; }
        }

        public string Algorithm
        {
            get { return Base.Algorithm; }
            set { Base.Algorithm = value; }
        }

        public int KeyLength
        {
            get { return Base.KeyLength; }
            set { Base.KeyLength = value; }
        }

        /// <summary>
        /// Splits the mask into single flags: every X509KeyUsageFlags value whose bits are all set
        /// in Base.KeyUsages is yielded as an int, in ascending enum order. None is 0 and always
        /// passes the test, so 0 is in every result; a mask of DigitalSignature | KeyEncipherment
        /// (128 | 32 = 160) yields 0, 32, 128. The query is deferred, so it reads Base.KeyUsages
        /// when enumerated, not when the property is read.
        /// </summary>
        public System.Collections.Generic.IEnumerable<int> KeyUsages
        {
            get
            {
                return Enum.GetValues(typeof(System.Security.Cryptography.X509Certificates.X509KeyUsageFlags))
                        .Cast<System.Security.Cryptography.X509Certificates.X509KeyUsageFlags>()
                        .Where(f => (Base.KeyUsages & f) == f)
                        .Select(f =>
                        {
                            return (int)f;
                        });
            }
        }

        /// <summary>
        /// The getter copies each Oid's dotted value into a fresh list, so adding to the returned
        /// list does not reach Base; use AddEnhancedKeyUsages for that.
        /// </summary>
        public System.Collections.Generic.List<string> EnhancedKeyUsages
        {
            get
            {
                System.Collections.Generic.List<string> ret = new System.Collections.Generic.List<string>();

                System.Security.Cryptography.OidEnumerator enumerator = Base.EnhancedKeyUsages.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    System.Security.Cryptography.Oid oid = enumerator.Current;
                    ret.Add(oid.Value);
                }
                return ret;
            }

            set
            {
                System.Security.Cryptography.OidCollection oids = new System.Security.Cryptography.OidCollection();
                // The setter replaces the whole collection with one Oid per string, keeping order;
                // a null list throws from ForEach before Base is touched.
                value.ForEach(x => oids.Add(new System.Security.Cryptography.Oid(x)));
                Base.EnhancedKeyUsages = oids;
            }
        }

        /// <summary>
        /// Same decomposition as KeyUsages, over the library's PrivateKeyExportFlags: each member
        /// fully contained in Base.ExportPolicy is yielded as an int, and any member whose value is
        /// 0 is always included.
        /// </summary>
        public System.Collections.Generic.IEnumerable<int> ExportPolicy
        {
            get
            {
                return Enum.GetValues(typeof(PrivateKeyExportFlags))
                        .Cast<PrivateKeyExportFlags>()
                        .Where(f => (Base.ExportPolicy & f) == f)
                        .Select(f =>
                        {
                            return (int)f;
                        });
            }
        }

        public bool MachineContext
        {
            get { return Base.MachineContext; }
            set { Base.MachineContext = value; }
        }

        /// <summary>
        /// Falls back to a default-constructed wrapper when the library returns null, so callers
        /// always get a GxCertificateProperties; otherwise the return statement wraps ret through
        /// the implicit conversion.
        /// </summary>
        public static GxCertificateProperties Create(bool isCA)
        {
            CertificateProperties ret = CertificateProperties.Create(isCA);
            if (ret == null)
                return new GxCertificateProperties();
            else
                return ret;
        }

        /// <summary>
        /// ORs the flag into the existing mask, so calls accumulate and repeating a flag changes
        /// nothing: AddKeyUsage(128) then AddKeyUsage(32) leaves 160. The int is not checked
        /// against the defined flags.
        /// </summary>
        public void AddKeyUsage(int keyUsage)
        {
            Base.KeyUsages |= (System.Security.Cryptography.X509Certificates.X509KeyUsageFlags)keyUsage;
        }

        /// <summary>
        /// Clearing the mask is the only way to drop a flag, since AddKeyUsage can only set bits.
        /// </summary>
        public void RemoveAllKeyUsages()
        {
            Base.KeyUsages = System.Security.Cryptography.X509Certificates.X509KeyUsageFlags.None;
        }

        /// <summary>
        /// Appends to the collection Base holds, unlike the copy the EnhancedKeyUsages getter
        /// returns; a duplicate OID is added a second time.
        /// </summary>
        public void AddEnhancedKeyUsages(string oid)
        {
            Base.EnhancedKeyUsages.Add(new System.Security.Cryptography.Oid(oid));
        }

        /// <summary>
        /// Replaces the collection with a new empty one; later AddEnhancedKeyUsages calls append to
        /// that new collection.
        /// </summary>
        public void RemoveAllEnhancedKeyUsages()
        {
            Base.EnhancedKeyUsages = new System.Security.Cryptography.OidCollection();
        }

        /// <summary>
        /// ORs the int into the export policy mask, the same way AddKeyUsage handles key usages.
        /// </summary>
        public void AddExportPolicy(int exportPolicy)
        {
            Base.ExportPolicy |= (PrivateKeyExportFlags)exportPolicy;
        }

        /// <summary>
        /// Overwrites the mask with NotAllowed alone, dropping every flag added before; flags added
        /// afterwards are OR-ed onto NotAllowed.
        /// </summary>
        public void DisableExportPolicies()
        {
            Base.ExportPolicy = PrivateKeyExportFlags.NotAllowed;
        }



    }

    /// <summary>
    /// Forwards the subject name fields to the wrapped DistinguishedName. The constructor that
    /// takes one is internal, so outside code gets a wrapped name through the implicit conversion
    /// or through GxCertificateProperties.DistinguishedName.
    /// </summary>
    public class GxCertificateDistinguishedName : WrapperGx<DistinguishedName>
    {
        public GxCertificateDistinguishedName() : base() { }

        internal GxCertificateDistinguishedName(DistinguishedName dn) : base(dn) { }

        // DistinguishedName -> GxCertificateDistinguishedName
        public static implicit operator GxCertificateDistinguishedName(DistinguishedName dn) => new GxCertificateDistinguishedName(dn);

        // GxCertificateDistinguishedName -> DistinguishedName
        public static implicit operator DistinguishedName(GxCertificateDistinguishedName dn) => dn.Base;

        public string CommonName
        {
            get { return Base.CommonName; }
            set { Base.CommonName = value; }
        }

        public string Locality
        {
            get { return Base.Locality; }
            set { Base.Locality = value; }
        }

        public string StateProvince
        {
            get { return Base.StateProvince; }
            set { Base.StateProvince = value; }
        }

        public string Organization
        {
            get { return Base.Organization; }
            set { Base.Organization = value; }
        }

        public string OrganizationalUnit
        {
            get { return Base.OrganizationalUnit; }
            set { Base.OrganizationalUnit = value; }
        }

        public string Country
        {
            get { return Base.Country; }
            set { Base.Country = value; }
        }

        public string Street
        {
            get { return Base.Street; }
            set { Base.Street = value; }
        }

        public string SerialNumber
        {
            get { return Base.SerialNumber; }
            set { Base.SerialNumber = value; }
        }

        public override string ToString() => Base.ToString();


    }

    /// <summary>
    /// Same forwarding for the issuer name, which exposes fewer fields than the subject name: it
    /// has no StateProvince, Street or SerialNumber.
    /// </summary>
    public class GxCertificateIssuerName : WrapperGx<IssuerName>
    {
        public GxCertificateIssuerName() : base() { }

        internal GxCertificateIssuerName(IssuerName issn) : base(issn) { }

        // IssuerName -> GxCertificateIssuerName
        public static implicit operator GxCertificateIssuerName(IssuerName issn) => new GxCertificateIssuerName(issn);

        // GxCertificateIssuerName -> IssuerName
        public static implicit operator IssuerName(GxCertificateIssuerName issn) => issn.Base;

        public string CommonName
        {
            get { return Base.CommonName; }
            set { Base.CommonName = value; }
        }

        public string Locality
        {
            get { return Base.Locality; }
            set { Base.Locality = value; }
        }

        public string Organization
        {
            get { return Base.Organization; }
            set { Base.Organization = value; }
        }

        public string OrganizationalUnit
        {
            get { return Base.OrganizationalUnit; }
            set { Base.OrganizationalUnit = value; }
        }

        public string Country
        {
            get { return Base.Country; }
            set { Base.Country = value; }
        }

        public override string ToString() => Base.ToString();
    }

}
