/*
 * Adds a WS-Security header to a SOAP envelope and can check that header's signature. Gerar gets
 * the certificate from a Base64 PFX or through CarregaCertificado, then calls Assinar, which signs
 * with exclusive C14N and places a BinarySecurityToken and the Signature into a new Header as the
 * envelope's first child. Failures set ErrorCode and ErrorDescription and make Gerar return null.
 * VerificarAssinatura reads the token and Signature back and verifies them with
 * SignedXmlPrefixedID, which resolves wsu:Id references.
 */
using System;
using System.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using Microsoft.Web.Services3.Security.Tokens;
using Migrate.Util;

namespace Migrate.XMLSigned
{
    public class WsSecurity
    {
        private string xml;
        private string caminhocertificado;
        private string certificadoBase64;
        private string senhaCertificado;
        private string usakeystore;
        private int errorCode = 100;
        private string errorDescription = "";
        /// <summary>
        /// Used unchanged as the Reference URI, for example "#Body-1" for one element or "" for the
        /// whole document.
        /// </summary>
        private string referenceuri;

        public int ErrorCode
        {
            get { return errorCode; }
            set { errorCode = value; }
        }
    
        public string ErrorDescription
        {
            get { return errorDescription; }
            set { errorDescription = value; }
        }
        public string XML
        {
            get { return xml; }
            set { xml = value; }
        }
        public string CaminhoCertificado
        {
            get { return caminhocertificado; }
            set { caminhocertificado = value; }
        }
        public string CertificadoBase64
        {
            get { return certificadoBase64; }
            set { certificadoBase64 = value; }
        }
        public string SenhaCertificado
        {
            get { return senhaCertificado; }
            set { senhaCertificado = value; }
        }
        public string UsaKeyStore
        {
            get { return usakeystore; }
            set { usakeystore = value; }
        }
        public string referenceUri
        {
            get { return referenceuri; }
            set { referenceuri = value; }
        }
        public WsSecurity()
        { }

        /// <summary>
        /// The Base64 route needs CertificadoBase64, SenhaCertificado and XML together. Otherwise
        /// XML, CaminhoCertificado and UsaKeyStore are required. For example, a Base64 certificate
        /// without a password falls through to the second check and ends with 501 if no path is
        /// set.
        /// </summary>
        public string Gerar()
        {
            bool UsarCertBase64 = false;

            if (CertificadoBase64 != null && SenhaCertificado != null && XML != null)
            {
                UsarCertBase64 = true;
            }
            else if (XML == null || CaminhoCertificado == null || UsaKeyStore == null)
            {
                ErrorCode = 501;
                ErrorDescription = "Não foram preenchidas as propriedades necessários para a geração da assinatura";
                return null;
            }
            string resultXml = null;

            try
            {

                XmlDocument document = new XmlDocument();
                document.PreserveWhitespace = false;
                document.LoadXml(XML);

                //Carrega o certificado para Assinatura
                X509Certificate2 x509 = null;

                if (UsarCertBase64)
                    x509 = CreateX509(CertificadoBase64, SenhaCertificado);
                else
                    x509 = CarregaCertificado();


                // A null certificate means CarregaCertificado has already set the error, so the
                // result stays null.
                if (x509 != null)
                {
                    resultXml = Assinar(referenceUri, document, x509);
                }
            }
            catch (XmlException exc)
            {
                ErrorCode = 305;
                ErrorDescription = "Erro ao manipular os arquivos XML [" + exc.Message + "]";
            }
            catch (CryptographicException exc)
            {
                ErrorCode = 501;
                ErrorDescription = "Falha ao assinar o documento [" + exc.Message + "]";
            }
            catch (Exception exc)
            {
                // The inner exception's message and source are added because wrapped library
                // errors often carry the real cause there.
                ErrorCode = 101;
                ErrorDescription = "Erro não tratado [" + exc.Message;
                if (null != exc.InnerException)
                    ErrorDescription += " - " + exc.InnerException.Message + "-" + exc.InnerException.Source;
                ErrorDescription += "]";

            }
            return resultXml;
        }

        private X509Certificate2 CreateX509(string certificadoBase64String, string senhaCertificado)
        {
            X509Certificate2 x509 = new X509Certificate2(Convert.FromBase64String(certificadoBase64String), senhaCertificado);

            return x509;
        }

        /// <summary>
        /// A store lookup always uses CurrentUser\My and validates with Ambiente 0. The lookup runs
        /// on a separate Certificacao instance, so any error it records stays there, and this
        /// object reports only the generic 201. The file route opens the PFX with default key
        /// storage flags.
        /// </summary>
        private X509Certificate2 CarregaCertificado()
        {
            X509Certificate2 x509 = new X509Certificate2();

            //Variaveis temporárias
            Certificacao obj = new Certificacao();

            if (UsaKeyStore == "S")
            {
                X509Certificate2 certificate = new X509Certificate2(CaminhoCertificado);

                string serial = "";

                serial = certificate.GetSerialNumberString();
                StoreLocation location = StoreLocation.CurrentUser;
                StoreName name = StoreName.My;
                x509 = obj.PesquisarCertificado(location, name, X509FindType.FindBySerialNumber, serial);

            }
            else
            {
                x509 = new X509Certificate2(CaminhoCertificado, SenhaCertificado);
            }

            if (x509 == null)
            {
                ErrorCode = 201;
                ErrorDescription = "Certificado não encontrado no store ou não instalado";
                return null;
            }
            ValidaCertificado vc = new ValidaCertificado();
            vc.Ambiente = 0;
            if (!vc.Validar(x509, UsaKeyStore))
            {
                ErrorCode = vc.ErrorCode;
                ErrorDescription = vc.ErrorDescription;
                return null;
            }

            return x509;

        }

        /// <summary>
        /// The signature is computed first. KeyInfo is assigned afterwards and is still emitted,
        /// because GetXml reads it when called. For serial "1A2B", the token gets "CertId-1A2B" and
        /// KeyInfo gets "KeyId-1A2B", and the BinarySecurityToken's wsu:Id uses the same "CertId-"
        /// value.
        /// </summary>
        private string Assinar(string uri, XmlDocument doc, X509Certificate2 xCertificado)
        {
            SignedXml xml = new SignedXml(doc);
            xml.SigningKey = xCertificado.PrivateKey;

            Reference reference = new Reference();
            reference.Uri = uri;

            reference.AddTransform(new XmlDsigExcC14NTransform());
            xml.AddReference(reference);

            xml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            xml.ComputeSignature();


            X509SecurityToken securityToken = new X509SecurityToken(xCertificado);
            securityToken.Id = "CertId-" + xCertificado.SerialNumber;
            xml.KeyInfo = securityToken.AttachedReference;
            xml.KeyInfo.Id = "KeyId-" + xCertificado.SerialNumber;

            XmlElement assinado = xml.GetXml();

            XmlElement seguranca = doc.CreateElement("soapenv", "Header", "http://schemas.xmlsoap.org/soap/envelope/");
            seguranca.InnerXml = "<wsse:Security xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"><wsse:BinarySecurityToken EncodingType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary\" ValueType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3\" wsu:Id=\"CertId-" + xCertificado.SerialNumber + "\" xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\">" + Convert.ToBase64String(xCertificado.GetRawCertData()) + "</wsse:BinarySecurityToken>" + assinado.OuterXml + "</wsse:Security>";
            // A null reference node inserts the Header as the root's first child, ahead of Body.
            // Any Header already present is left in place.
            doc.DocumentElement.InsertAfter(seguranca, null);

            return doc.OuterXml;

        }

        /// <summary>
        /// Whitespace is kept so the text is checked exactly as received. It uses the first
        /// BinarySecurityToken, matched by its literal "wsse:" prefix, and the first Signature in
        /// the XML-DSig namespace. If either is missing, an exception propagates. Passing false to
        /// CheckSignature also validates the certificate, which is taken from the message itself.
        /// </summary>
        public DadosAssinatura VerificarAssinatura(string xmlSoap)
        {
            DadosAssinatura dados = new DadosAssinatura();

            XmlDocument doc = new XmlDocument();

            doc.PreserveWhitespace = true;
            doc.LoadXml(xmlSoap);
            var certificado =  doc.GetElementsByTagName("wsse:BinarySecurityToken")[0].InnerText;

            X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(certificado));

            XmlElement Signature = (XmlElement)doc.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#")[0];

            SignedXmlPrefixedID s = new SignedXmlPrefixedID(doc);
            s.LoadXml(Signature);

            dados.assinaturaValida = s.CheckSignature(cert, false);
            dados.certificadoBase64 = certificado;

            return dados;

        }
    }
}
