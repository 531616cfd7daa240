/*
 * Signs XML with Certificacao, taking either XML text or a file from an input folder, and can also
 * validate it against an XSD. The signed result is checked with ValidaAssinatura. ErrorCode 100
 * means success, and other codes report a missing tag, a missing file, missing parameters or a
 * schema failure. The file also round-trips encryptTag and decryptTag with the test certificate.
 */
using System;
using System.IO;
using System.Xml;
using Migrate.Util;
using Xunit;

namespace Migrate.XMLSigned.Tests
{
    public class CertificacaoTests
    {
        /// <summary>
        /// The skipped xs:any from another namespace lets the Signature element appended after nota
        /// still pass the schema.
        /// </summary>
        private const string Xsd = "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:element name=\"lote\"><xs:complexType><xs:sequence>"
            + "<xs:element name=\"nota\"><xs:complexType><xs:sequence><xs:element name=\"valor\" type=\"xs:decimal\"/></xs:sequence>"
            + "<xs:attribute name=\"Id\"/></xs:complexType></xs:element><xs:any namespace=\"##other\" processContents=\"skip\"/>"
            + "</xs:sequence></xs:complexType></xs:element></xs:schema>";

        private static string Pasta()
        {
            // Ends with "/" because output paths are the folder joined directly to the file name,
            // for example saida + "lote.xml".
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName + "/";
        }

        [Fact]
        public void AssinaTextoNoNoRaiz()
        {
            // With null folders, the first argument is the XML text itself, and ArquivoSaida holds
            // the signed text rather than a path.
            Certificacao cert = new Certificacao("<nota><valor>1</valor></nota>", null, null, Certificado.Pfx, Certificado.Senha, "", "nota", "Certificate", "N");

            Assert.Equal(100, cert.ErrorCode);
            Assert.NotEmpty(cert.DigestValue);
            Assert.True(new ValidaAssinatura().validarXML(cert.ArquivoSaida));
        }

        [Fact]
        public void AssinaArquivoNoFilhoEValidaOSchema()
        {
            string entrada = Pasta(), saida = Pasta(), xsd = entrada + "lote.xsd";
            File.WriteAllText(xsd, Xsd);
            File.WriteAllText(entrada + "lote.xml", "<lote><nota Id=\"n1\"><valor>1</valor></nota></lote>");

            Certificacao cert = new Certificacao("lote.xml", entrada, saida, Certificado.Pfx, Certificado.Senha, xsd, "nota", "Both", "N");

            Assert.True(cert.ErrorCode == 100, cert.ErrorDescription);
            Assert.Equal(saida + "lote.xml", cert.ArquivoSaida);
            XmlDocument doc = new XmlDocument();
            doc.Load(cert.ArquivoSaida);
            // The reference points at the signed tag's Id attribute, so Id="n1" becomes "#n1".
            Assert.Equal("#n1", doc.GetElementsByTagName("Reference")[0].Attributes["URI"].Value);
            // The signature is placed inside lote, after the nota element it signs.
            Assert.Equal("Signature", doc.DocumentElement.ChildNodes[1].LocalName);
            Assert.True(new ValidaAssinatura().validar("lote", cert.ArquivoSaida));

            // "um" is not a decimal, so the schema check fails with code 401.
            File.WriteAllText(entrada + "lote.xml", "<lote><nota Id=\"n1\"><valor>um</valor></nota></lote>");
            cert = new Certificacao("lote.xml", entrada, saida, Certificado.Pfx, Certificado.Senha, xsd, "nota", "Both", "N");
            Assert.Equal(401, cert.ErrorCode);
        }

        [Fact]
        public void Erros_TagArquivoEParametros()
        {
            Certificacao cert = new Certificacao("<lote><nota/></lote>", null, null, Certificado.Pfx, Certificado.Senha, "", "outra", "Certificate", "N");
            // Asking to sign a tag that is not in the document gives code 510.
            Assert.Equal(510, cert.ErrorCode);

            cert = new Certificacao("nao.xml", Pasta(), Pasta(), Certificado.Pfx, Certificado.Senha, "", "nota", "Certificate", "N");
            // A file name that is not in the input folder gives code 301.
            Assert.Equal(301, cert.ErrorCode);

            cert = new Certificacao();
            // Signing with no parameters set gives code 501.
            cert.AssinarDocumento();
            Assert.Equal(501, cert.ErrorCode);
        }

        [Fact]
        public void CriptografaEDescriptografaTag()
        {
            Certificacao cert = new Certificacao { CaminhoCertificado = Certificado.Pfx, SenhaCertificado = Certificado.Senha };
            string xml = "<lote><senha>segredo</senha><senha>outro</senha></lote>";

            // Encrypts with the public certificate's raw bytes. Every senha element is replaced,
            // and the output carries the CERT_ENCRYPT marker.
            string cifrado = cert.encryptTag(xml, "senha", new System.Security.Cryptography.X509Certificates.X509Certificate2(Certificado.Pfx, Certificado.Senha).RawData);
            Assert.DoesNotContain("segredo", cifrado);
            Assert.Contains("CERT_ENCRYPT", cifrado);

            // decryptTag uses the pfx path and password set on the object and must restore the
            // input exactly, including both elements.
            Assert.Equal(xml, cert.decryptTag(cifrado));
        }
    }
}
