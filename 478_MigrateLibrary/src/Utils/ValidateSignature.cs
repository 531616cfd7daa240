/*
 * Checks an XML digital signature against the certificate embedded in its KeyInfo and records the
 * digest of its first reference. Any exception sets ErrorCode to 999 with the exception text and
 * returns false.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace Migrate.Library.Utils
{
    public class ValidateSignature
    {
        public int ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
        public string DigestValue { get; set; }

        public bool Validate(string xml)
        {
            try
            {
                XmlDocument xdoc = new XmlDocument();
                // Whitespace must be kept because signed content is digested as written, and
                // reformatting would change the digest.
                xdoc.PreserveWhitespace = true;
                xdoc.LoadXml(xml);

                SignedXml signedXml = new SignedXml(xdoc);

                // Elements are matched by qualified tag name, so the first element literally named
                // Signature is used.
                XmlNodeList nodeList = xdoc.GetElementsByTagName("Signature");

                signedXml.LoadXml((XmlElement)nodeList[0]);

                Reference reference = (Reference)signedXml.SignedInfo.References[0];
                DigestValue = Convert.ToBase64String(reference.DigestValue);

                var keyEnum = signedXml.KeyInfo.GetEnumerator();
                keyEnum.MoveNext();

                KeyInfoX509Data x509 = (KeyInfoX509Data)keyEnum.Current;

                X509Certificate2 certificadoPublicKey = (X509Certificate2)x509.Certificates[0];

                // With false, the certificate's own validity is checked as well, not only the
                // signature value.
                return signedXml.CheckSignature(certificadoPublicKey, false);
            }
            catch (Exception ex)
            {
                ErrorCode = 999;
                ErrorDescription = "Falha na checagem da assinatura: " + ex.Message;
                return false;
            }
        }
    }
}
