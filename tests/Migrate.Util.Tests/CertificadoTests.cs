/*
 * Checks ValidaAssinatura and ValidaCertificado with the test certificate. Assinar produces an
 * enveloped XML-DSig signature over the whole document and carries the certificate in KeyInfo. The
 * validators must accept that signature and must reject it once the signed content changes.
 * ValidaCertificado results are read back through ErrorCode and its information properties.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using Xunit;

namespace Migrate.Util.Tests
{
    public class CertificadoTests
    {
        private static string Assinar(string xml)
        {
            X509Certificate2 cert = Certificado.Carregar();
            // Whitespace is preserved so the verifier sees exactly the text that was digested.
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(xml);
            SignedXml signed = new SignedXml(doc) { SigningKey = cert.PrivateKey };
            // An empty URI references the whole document. The enveloped transform leaves the
            // Signature element out of the digest, so appending it afterwards keeps the hash
            // valid.
            Reference reference = new Reference("");
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signed.AddReference(reference);
            // Putting the certificate in KeyInfo lets validarXML verify the signature without
            // being given a key.
            signed.KeyInfo.AddClause(new KeyInfoX509Data(cert));
            signed.ComputeSignature();
            doc.DocumentElement.AppendChild(signed.GetXml());
            return doc.OuterXml;
        }

        [Fact]
        public void ValidaAssinatura_AceitaAssinadoERecusaAlterado()
        {
            string assinado = Assinar("<nota><valor>10</valor></nota>");
            ValidaAssinatura valida = new ValidaAssinatura();

            Assert.True(valida.validarXML(assinado));
            Assert.True(valida.validarXML("nota", assinado));
            // Changing the value alters the digest, so the same signature must fail.
            Assert.False(valida.validarXML(assinado.Replace(">10<", ">99<")));
        }

        [Fact]
        public void ValidaAssinatura_X509InformadoESemAssinatura()
        {
            string x509 = Convert.ToBase64String(Certificado.Carregar().RawData);
            ValidaAssinatura valida = new ValidaAssinatura();

            Assert.True(valida.validarXMLX509(Assinar("<nota><valor>10</valor></nota>"), x509));
            // XML that has no signature fails with code 999 and a message naming the missing tag.
            Assert.False(valida.validarXMLX509("<nota><valor>10</valor></nota>", x509));
            Assert.Equal(999, valida.ErrorCode);
            Assert.Contains("Tag signature no encontrada", valida.ErrorDescription);
        }

        [Fact]
        public void ValidaCertificado_ValidaChavePrivadaEValidade()
        {
            ValidaCertificado valida = new ValidaCertificado();

            Assert.True(valida.Validar(Certificado.Carregar(), "N"));
            Assert.True(valida.DiasValidade > 3000);

            // A certificate rebuilt from RawData alone has no private key and fails with code 202.
            Assert.False(valida.Validar(new X509Certificate2(Certificado.Carregar().RawData), "N"));
            Assert.Equal(202, valida.ErrorCode);

            Assert.False(valida.Validar("/nao/existe.cer", "N"));
            Assert.Equal(201, valida.ErrorCode);

            // With the key store, the certificate is looked up by serial number; this one is not installed.
            Assert.False(valida.Validar(Certificado.Carregar(), "S"));
            Assert.Equal(201, valida.ErrorCode);
        }

        [Fact]
        public void ValidaCertificado_SenhaEInformacoes()
        {
            ValidaCertificado valida = new ValidaCertificado();

            Assert.True(valida.ValidarSenha(Certificado.Pfx, Certificado.Senha));
            // A wrong password returns false and sets code 101.
            Assert.False(valida.ValidarSenha(Certificado.Pfx, "errada"));
            Assert.Equal(101, valida.ErrorCode);

            // On success, the issuer, the Base64 of the raw certificate and the expiry date are
            // filled in from the file.
            Assert.True(valida.LoadCertificateInfo(Certificado.Pfx, Certificado.Senha));
            Assert.Equal("Teste Migrate", valida.Emissor);
            Assert.Equal(Convert.ToBase64String(Certificado.Carregar().RawData), valida.X509);
            Assert.Equal(Certificado.Carregar().NotAfter.Date, valida.DataValidade.Date);
        }
    }
}
