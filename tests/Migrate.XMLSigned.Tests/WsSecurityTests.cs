/*
 * Signs a SOAP envelope with WS-Security through WsSecurity and verifies the result, using the
 * test certificate given as Base64 with its password. Gerar returns the signed text, or null with
 * ErrorCode and ErrorDescription set.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace Migrate.XMLSigned.Tests
{
    public class WsSecurityTests
    {
        private const string Envelope = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\">"
            + "<soapenv:Body Id=\"corpo\"><consulta>1</consulta></soapenv:Body></soapenv:Envelope>";

        [Fact]
        public void Gerar_AssinaEVerificarAssinatura_ConfereComCadeiaConfiavel()
        {
            // "#corpo" matches the Id attribute of Body, so the body is the part that gets signed.
            WsSecurity ws = new WsSecurity { XML = Envelope, CertificadoBase64 = Certificado.Base64, SenhaCertificado = Certificado.Senha, referenceUri = "#corpo" };

            string assinado = ws.Gerar();
            Assert.True(assinado != null, ws.ErrorDescription);
            // The signature refers to the certificate token through an id that starts with
            // "CertId-".
            Assert.Contains("<wsse:Reference URI=\"#CertId-", assinado);

            // The check also builds the certificate's chain: a self-signed one counts only once trusted.
            Assert.False(ws.VerificarAssinatura(assinado).assinaturaValida);
            X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(Certificado.Base64), Certificado.Senha);
            // The certificate is added to the current user's Root store only for the checks below.
            // The finally block removes it even when an assertion fails.
            X509Store raiz = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            raiz.Open(OpenFlags.ReadWrite);
            raiz.Add(cert);
            try
            {
                DadosAssinatura dados = ws.VerificarAssinatura(assinado);
                Assert.True(dados.assinaturaValida);
                Assert.Equal(Convert.ToBase64String(cert.RawData), dados.certificadoBase64);
                // A changed body must still fail once the chain is trusted.
                Assert.False(ws.VerificarAssinatura(assinado.Replace("<consulta>1<", "<consulta>2<")).assinaturaValida);
            }
            finally
            {
                raiz.Remove(cert);
                raiz.Close();
            }
        }

        [Fact]
        public void Gerar_SemPropriedades_Erro501()
        {
            WsSecurity ws = new WsSecurity { XML = Envelope };
            Assert.Null(ws.Gerar());
            Assert.Equal(501, ws.ErrorCode);
        }
    }
}
