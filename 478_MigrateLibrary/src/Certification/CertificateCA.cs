using CERTENROLLLib;
using System;
using System.Security.Cryptography.X509Certificates;

namespace Migrate.Library.Certification
{
    /// <summary>
    /// A certificate authority: a certificate whose private key signs the certificates it issues.
    /// </summary>
    public class CertificateCA : Certificate
    {
        public CertificateCA() : base() { }

        public CertificateCA(string filename) : base(filename) { }

        public CertificateCA(string filename, string password) : base(filename, password) { }

        public CertificateCA(byte[] rawData) : base(rawData) { }

        public CertificateCA(byte[] rawData, string password) : base(rawData, password) { }

        public virtual void AddOnTrustedStore() => AddOnStore(X509, StoreName.Root, Properties.StoreLocation);

        /// <summary>
        /// Issues a certificate with the given properties, signed by this authority; it comes back with
        /// its private key, protected by properties.Password.
        /// </summary>
        public virtual Certificate SignCertificate(CertificateProperties properties)
        {
            var signer = new CSignerCertificate();
            signer.Initialize(Properties.MachineContext, X509PrivateKeyVerify.VerifyNone, EncodingType.XCN_CRYPT_STRING_BASE64, Convert.ToBase64String(X509.Export(X509ContentType.Pfx, "")));
            return new Certificate(Enroll(properties, signer), properties.Password);
        }

        /// <summary>
        /// Creates a self-signed authority from the properties, optionally trusted in the root store.
        /// </summary>
        public static CertificateCA CreateSelfSigned(CertificateProperties properties, bool addOnTrustedStore)
        {
            var ca = new CertificateCA(Enroll(properties, null), properties.Password);
            if (addOnTrustedStore) ca.AddOnTrustedStore();
            return ca;
        }

        private static byte[] Enroll(CertificateProperties properties, CSignerCertificate signer)
        {
            var request = (CX509CertificateRequestCertificate)properties.ToCertEnrollRequest();
            request.SignerCertificate = signer;
            request.Encode();
            var enrollment = new CX509Enrollment();
            enrollment.InitializeFromRequest(request);
            return Convert.FromBase64String(enrollment.CreatePFX(properties.Password, PFXExportOptions.PFXExportChainWithRoot));
        }
    }
}
