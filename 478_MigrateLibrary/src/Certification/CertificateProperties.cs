/*
 * Converts between X.509 certificates and a flat set of editable certificate settings, and turns
 * those settings back into a Windows CertEnroll self-signed certificate request. Load reads an
 * X509Certificate2 into the properties, including the subject, issuer, key details and extensions,
 * and hand-decodes the CRL distribution points. ToCertEnrollRequest works the other way: it first
 * creates a new private key through ToCertEnrollPrivateKey, then fills a
 * CX509CertificateRequestCertificate with the subject, serial, validity, hash algorithm and
 * extensions. The static Create method supplies defaults for a new CA or end-entity certificate
 * before a request is built.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Security.Cryptography;
using CERTENROLLLib;
using X509KeyUsageFlags = System.Security.Cryptography.X509Certificates.X509KeyUsageFlags;

namespace Migrate.Library.Certification
{
    public class CertificateProperties
    {
        /// <summary>
        /// Backing store shared by SerialNumberHex and SerialNumberDecimal, so setting either one
        /// changes what the other returns.
        /// </summary>
        private string _serialNumberHex = null;

        public CertificateProperties() { }

        public CertificateProperties(DistinguishedName dn)
        {
            this.DistinguishedName = dn;
        }

        public CertificateProperties(X509Certificate2 x509)
        {
            Load(x509);
        }

        public CertificateProperties(X509Certificate2 x509, string password)
        {
            Load(x509, password);
        }

        public virtual DistinguishedName DistinguishedName { get; set; } = new DistinguishedName();
        public virtual IssuerName IssuerName { get; set; } = new IssuerName();
        public virtual ICollection<string> CRLDistributionPointURIs { get; set; } = new List<string>();
        public virtual OidCollection EnhancedKeyUsages { get; set; } = new OidCollection();
        public virtual string SerialNumberHex
        {
            get { return _serialNumberHex; }
            set { _serialNumberHex = value; }
        }

        /// <summary>
        /// Parses the stored hex serial as a long and returns 0 when it is null or unparsable, for
        /// example when it is longer than 16 hex digits. The setter writes uppercase hex, so 255 is
        /// stored as "FF".
        /// </summary>
        public virtual long SerialNumberDecimal
        {
            get
            {
                long serial;
                return long.TryParse(_serialNumberHex, System.Globalization.NumberStyles.HexNumber,
                                     System.Globalization.CultureInfo.CurrentCulture,
                                     out serial) ? serial : 0;
            }
            set
            {
                _serialNumberHex = value.ToString("X");
            }
        }

        public virtual string FriendlyName { get; set; }
        public virtual string Password { get; set; }
        public virtual DateTime NotBefore { get; set; }
        public virtual DateTime NotAfter { get; set; }
        public virtual Boolean HasPrivateKey { get; set; }
        /// <summary>
        /// Derived from the two dates on every read, so a certificate valid from one date to the
        /// same date a year later yields about 365 days.
        /// </summary>
        public virtual TimeSpan Expiration => NotAfter - NotBefore;

        public virtual Boolean IsCA { get; set; }
        public virtual String CertificateBase64 { get; set; }
        public virtual int PathLenConstraint { get; set; }
        public virtual string ProviderName { get; set; }
        public virtual string Algorithm { get; set; }
        public virtual int KeyLength { get; set; }
        public virtual string AlternativeNames { get; set; }
        public virtual X509KeyUsageFlags KeyUsages { get; set; }
        public virtual PrivateKeyExportFlags ExportPolicy { get; set; }
        public virtual bool MachineContext { get; set; }
        /// <summary>
        /// Follows MachineContext, which Load and Create set from whether the current user is an
        /// administrator.
        /// </summary>
        public virtual StoreLocation StoreLocation
        {
            get { return MachineContext ? StoreLocation.LocalMachine : StoreLocation.CurrentUser; }
        }

        /// <summary>
        /// Copies the certificate's fields into this instance and returns true once it has read
        /// them all. Properties that the certificate does not supply, such as a provider name, can
        /// keep their earlier values.
        /// </summary>
        public virtual bool Load(X509Certificate2 x509)
        {
            this.DistinguishedName = new DistinguishedName(x509);
            this.IssuerName = new IssuerName(x509);
            SerialNumberHex = x509.SerialNumber;
            FriendlyName = x509.FriendlyName;
            NotBefore = x509.NotBefore;
            NotAfter = x509.NotAfter;
            HasPrivateKey = x509.HasPrivateKey;
            CertificateBase64 = Convert.ToBase64String(x509.Export(X509ContentType.Cert));
            // The RSA private key is read only when the certificate has one. The provider name is
            // taken only when that key is an RSACryptoServiceProvider.
            System.Security.Cryptography.RSA privateKey = null;
            if (x509.HasPrivateKey)
                privateKey = x509.GetRSAPrivateKey();

            ProviderName = (privateKey as System.Security.Cryptography.RSACryptoServiceProvider)?.CspKeyContainerInfo?.ProviderName;

            // Falls back to the public key's provider, and leaves ProviderName null or empty when
            // neither key is a CSP key.
            if (string.IsNullOrEmpty(ProviderName))
            {
                ProviderName = (x509?.PublicKey?.Key as System.Security.Cryptography.RSACryptoServiceProvider)?.CspKeyContainerInfo?.ProviderName;
            }
            //Get Algorithm name
            if (!string.IsNullOrEmpty(x509?.SignatureAlgorithm?.FriendlyName))
            {
                Algorithm = x509.SignatureAlgorithm.FriendlyName;
            }
            else
            {
                // Used only when the signature algorithm has no friendly name; GetKeyAlgorithm
                // returns the key algorithm's OID string instead.
                Algorithm = x509.GetKeyAlgorithm();
            }

            // The private key size is preferred; otherwise the public key size is used, and
            // KeyLength keeps its previous value if neither is available.
            if (x509.HasPrivateKey && privateKey != null)
            {
                KeyLength = privateKey.KeySize;
            }
            else if (x509?.PublicKey?.Key != null)
            {
                KeyLength = x509.PublicKey.Key.KeySize;
            }

            // Every extension is checked against every case, so one extension can only match the
            // case for its own type or OID.
            var extEnumerator = x509.Extensions.GetEnumerator();
            while (extEnumerator.MoveNext())
            {
                X509Extension x509Ext = extEnumerator.Current;
                if (x509Ext is X509BasicConstraintsExtension)           //Basic Constraints
                {
                    X509BasicConstraintsExtension ext = (X509BasicConstraintsExtension)x509Ext;
                    IsCA = ext.CertificateAuthority;
                    PathLenConstraint = ext.PathLengthConstraint;
                    // A path length of 0 read from the certificate is stored as -1, the same value
                    // Create uses for a new certificate.
                    if (PathLenConstraint == 0)
                        PathLenConstraint = -1;
                }
                if (x509Ext is X509KeyUsageExtension)           //Key Usage
                {
                    X509KeyUsageExtension ext = (X509KeyUsageExtension)x509Ext;
                    KeyUsages = ext.KeyUsages;
                }
                if (x509Ext is X509EnhancedKeyUsageExtension)   //Enhanced key usage
                {
                    X509EnhancedKeyUsageExtension ext = (X509EnhancedKeyUsageExtension)x509Ext;
                    EnhancedKeyUsages = ext.EnhancedKeyUsages;
                }
                // The subject alternative name extension is kept only as its multi-line formatted
                // text, not as separate entries.
                if (x509Ext.Oid.Value.Equals("2.5.29.17"))
                {
                    AlternativeNames = x509Ext.Format(true);
                }
                if(x509Ext.Oid.Value.Equals("2.5.29.31"))  //CRL distribution points
                {
                    // Any exception while decoding this extension is swallowed, so
                    // CRLDistributionPointURIs keeps whatever URIs were added before the failure.
                    try
                    {
                        // Replaces the list even if an earlier distribution-point extension filled
                        // it, so only the last such extension counts.
                        CRLDistributionPointURIs = new List<string>();
                        byte[] data = x509Ext.RawData;
                        if (data.Length != 0)
                        {

                            // Walks the layout that ToCertEnrollRequest writes. data[1] is the
                            // outer length, and each entry skips 7 bytes of nested headers to
                            // reach the URI length byte. For one 20-byte URI: index becomes 2,
                            // then 9; data[9] is 20, the URI is copied from 10 to 29, and index 30
                            // is past length 28, so the loop ends.
                            int index = 1;
                            byte length = data[index++];
                            while (index < length)
                            {
                                index += 7;
                                int length2 = data[index++];
                                if (length2 > 0)
                                {
                                    byte[] input = new byte[length2];
                                    Array.Copy(data, index, input, 0, length2);
                                    index += length2;
                                    CRLDistributionPointURIs.Add(Encoding.UTF8.GetString(input));
                                }
                                else
                                {
                                    break;
                                }

                            }
                        }
                    }
                    catch(Exception) 
                    {
                    }
                }
            }
            // The export policy and machine context are set from fixed and runtime values, not
            // from the certificate.
            ExportPolicy = PrivateKeyExportFlags.AllowPlaintext;
            MachineContext = UserIdentity.CurrentIsAdministrator();
            return true;
        }

        /// <summary>
        /// Load(x509) returns true whenever it returns at all, so Password is set whenever the load
        /// succeeds.
        /// </summary>
        public virtual bool Load(X509Certificate2 x509, string password)
        {
            if (Load(x509))
            {
                Password = password;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds an uninitialized-signing request object in the machine or user context that
        /// matches MachineContext. Callers still have to encode and enroll it.
        /// </summary>
        public IX509CertificateRequest ToCertEnrollRequest()
        {
            // This call generates and persists a new key with Create() before any validation below
            // runs.
            CX509PrivateKey key = ToCertEnrollPrivateKey();
            var request = new CX509CertificateRequestCertificate();
            request.InitializeFromPrivateKey(
                MachineContext ? X509CertificateEnrollmentContext.ContextMachine : X509CertificateEnrollmentContext.ContextUser, key, "");
            if (this.DistinguishedName != null)
            {
                request.Subject = this.DistinguishedName.ToCertEnroll();
            }
            // The serial is written only when SerialNumberHex is set; otherwise CertEnroll picks
            // its own serial.
            if (!string.IsNullOrEmpty(SerialNumberHex))
            {
                request[EncodingType.XCN_CRYPT_STRING_HEX_ANY] = SerialNumberHex;
            }
            request.NotBefore = NotBefore;
            request.NotAfter = NotAfter;
            // The name is looked up in the hash-algorithm OID group, so values such as the
            // "SHA256" set by Create are expected here.
            if (string.IsNullOrEmpty(Algorithm)) throw new ArgumentNullException("Algorithm");
            var hashAlgorithm = new CObjectId();
            hashAlgorithm.InitializeFromAlgorithmName(
                ObjectIdGroupId.XCN_CRYPT_HASH_ALG_OID_GROUP_ID, 
                ObjectIdPublicKeyFlags.XCN_CRYPT_OID_INFO_PUBKEY_ANY,
                AlgorithmFlags.AlgorithmFlagsNone, 
                Algorithm);
            request.HashAlgorithm = hashAlgorithm;

            //Basic Constraints
            var basicConstraints = new CX509ExtensionBasicConstraints();
            // A basic constraints extension is always added, marked non-critical, even when IsCA
            // is false.
            basicConstraints.InitializeEncode(IsCA, PathLenConstraint);
            basicConstraints.Critical = false;
            request.X509Extensions.Add((CX509Extension)basicConstraints);

            //enhanced key usages
            if(EnhancedKeyUsages != null && EnhancedKeyUsages.Count > 0)
            {
                // Each OID value is copied into a new CertEnroll object, because the .NET
                // OidCollection cannot be passed in directly.
                var enhancedKeyUsages = new CObjectIds();
                var keyEnumerator = EnhancedKeyUsages.GetEnumerator();
                while(keyEnumerator.MoveNext())
                {
                    var ekuOid = keyEnumerator.Current;
                    var ekuObj = new CObjectId();
                    ekuObj.InitializeFromValue(ekuOid.Value);
                    enhancedKeyUsages.Add(ekuObj);
                }
                var enhancedKeyUsage = new CX509ExtensionEnhancedKeyUsage();
                enhancedKeyUsage.InitializeEncode(enhancedKeyUsages);
                request.X509Extensions.Add((CX509Extension)enhancedKeyUsage);
            }

            //Key Usage
            var keyUsages = new CX509ExtensionKeyUsage();
            // The key usage extension is always added, including when KeyUsages is zero.
            keyUsages.InitializeEncode(KeyUsages.ToCertEnrollKeyUsage());
            keyUsages.Critical = false;
            request.X509Extensions.Add((CX509Extension)keyUsages);

            //CRLDistributionPoints
            if (this.CRLDistributionPointURIs != null && this.CRLDistributionPointURIs.Count > 0)
            {
                //Create extension for new Certificate
                var uris = CRLDistributionPointURIs.Select(u => System.Text.Encoding.UTF8.GetBytes(u));
                // Hand-encodes the extension value in DER as SEQUENCE, then for each URI SEQUENCE,
                // [0], [0] and [6] (URI), with every length written as a single byte. Each
                // tag-plus-length header is 2 bytes.
                byte[] tagSequence = new byte[] { 0x30 };
                byte[] tagContextSpecific0 = new byte[] { 0xa0 };
                byte[] tagTag6 = new byte[] { 0x86 };
                int tagSequenceLength = tagSequence.Length + 1;
                int tagContextSpecific0Length = tagContextSpecific0.Length + 1;
                int tagTag6Length = tagTag6.Length + 1;
                List<byte> bytes = new List<byte>();
                bytes.AddRange(tagSequence);
                int totalLength = uris.Sum(u => u.Length);
                // Each URI adds 8 header bytes around its text. One 20-byte URI gives 28,
                // producing 30 1C 30 1A A0 18 A0 16 86 14 followed by the URI bytes.
                totalLength += (tagSequenceLength + tagContextSpecific0Length * 2 + tagTag6Length) * uris.Count();
                bytes.Add((byte)totalLength);
                foreach (var uri in uris)
                {
                    int uriLength = uri.Length;
                    bytes.AddRange(tagSequence);
                    bytes.Add((byte)(tagContextSpecific0Length + tagContextSpecific0Length + uriLength + tagTag6Length));
                    bytes.AddRange(tagContextSpecific0);
                    bytes.Add((byte)(tagContextSpecific0Length + uriLength + tagTag6Length));
                    bytes.AddRange(tagContextSpecific0);
                    bytes.Add((byte)(uriLength + tagTag6Length));
                    bytes.AddRange(tagTag6);
                    bytes.Add((byte)uriLength);
                    bytes.AddRange(uri);
                }
                byte[] extValue = bytes.ToArray();
                string extValueB64 = Convert.ToBase64String(extValue);
                var oid = new CObjectId();
                oid.InitializeFromName(CERTENROLL_OBJECTID.XCN_OID_CRL_DIST_POINTS);
                var extCRLDistributionPoint = new CX509Extension();
                extCRLDistributionPoint.Initialize(oid, EncodingType.XCN_CRYPT_STRING_BASE64, extValueB64);
                request.X509Extensions.Add(extCRLDistributionPoint);
            }
       
            return request;
        }

        /// <summary>
        /// Creates the key immediately, using the length, provider, usages, export policy and
        /// friendly name already set on this instance. It therefore has to be called after those
        /// properties are filled in.
        /// </summary>
        public CX509PrivateKey ToCertEnrollPrivateKey()
        {
            var privateKey = new CX509PrivateKey();
            privateKey.MachineContext = MachineContext;
            privateKey.Length = KeyLength;
            privateKey.KeySpec = KeyUsages.ToCertEnrollKeySpec();
            privateKey.KeyUsage = KeyUsages.ToCertEnrollPrivateKeyUsage();
            privateKey.ExportPolicy = ExportPolicy.ToCertEnroll();
            privateKey.ProviderName = ProviderName;
            privateKey.FriendlyName = FriendlyName;
            privateKey.Create();
            return privateKey;
        }

        /// <summary>
        /// Returns a new properties object with empty subject and issuer and a validity starting
        /// now. It uses a 2048-bit key with SHA256 and the machine context when the user is an
        /// administrator.
        /// </summary>
        public static CertificateProperties Create(bool isCA)
        {
            var props = new CertificateProperties();
            props.DistinguishedName = new DistinguishedName();
            props.IssuerName = new IssuerName();
            props.FriendlyName = string.Empty;
            props.Password = String.Empty;
            props.NotBefore = DateTime.Now;
            props.IsCA = isCA;
            props.PathLenConstraint = -1;
            props.ProviderName = "Microsoft Strong Cryptographic Provider";
            props.Algorithm = "SHA256";
            props.KeyLength = 2048;
            props.ExportPolicy = PrivateKeyExportFlags.AllowPlaintext;
            props.MachineContext = UserIdentity.CurrentIsAdministrator();

            // CA certificates are valid for 3 years and additionally get CrlSign and KeyCertSign;
            // other certificates are valid for 1 year.
            if (isCA)
            {
                props.NotAfter = DateTime.Now.AddYears(3);
                props.KeyUsages = X509KeyUsageFlags.EncipherOnly | X509KeyUsageFlags.CrlSign | X509KeyUsageFlags.KeyCertSign | X509KeyUsageFlags.KeyAgreement | X509KeyUsageFlags.DataEncipherment | X509KeyUsageFlags.KeyEncipherment | X509KeyUsageFlags.NonRepudiation | X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.DecipherOnly;
            }
            else
            {
                props.NotAfter = DateTime.Now.AddYears(1);
                props.KeyUsages = X509KeyUsageFlags.EncipherOnly | X509KeyUsageFlags.KeyAgreement | X509KeyUsageFlags.DataEncipherment | X509KeyUsageFlags.KeyEncipherment | X509KeyUsageFlags.NonRepudiation | X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.DecipherOnly;
            }
            return props;
        }
    }
}
