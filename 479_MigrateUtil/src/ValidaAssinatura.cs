/*
 * Verifies XML digital signatures with SignedXml. validar reads the XML from a file and validarXML
 * takes it from a string; both hand the first element with the given tag to checarAssinatura. That
 * method checks the element against the first certificate in its own KeyInfo. validarXMLTest takes
 * the certificate from one document and checks the signature of another. validarXMLX509 checks
 * against a Base64 certificate given by the caller. Every method returns false on any failure and
 * sets ErrorCode to 999 with the exception message. A successful call does not reset the error
 * properties.
 */
using System;
using System.IO;
using System.Xml;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Migrate.Util
{
	public class ValidaAssinatura
	{
		public ValidaAssinatura()
		{}

		public int ErrorCode
		{
			get;
			set;
		}

		public string ErrorDescription
		{
			get;
			set;
		}

		public bool validar(string tagRaiz, string fileName)
		{
            StreamReader sr = new StreamReader(fileName, Encoding.UTF8);
			try
			{
				XmlDocument doc = new XmlDocument();
				// Whitespace is kept because canonicalization includes it, and dropping it would
				// change the digests and fail the check.
				doc.PreserveWhitespace = true;
				// With no resolver, loading does not fetch external DTDs or entities.
				doc.XmlResolver = null;
                doc.Load(sr);

				// Only the first element with the tag name is checked. If none exists, the index
				// in checarAssinatura throws and the result is false.
				return checarAssinatura(doc.GetElementsByTagName(tagRaiz));
			}
			catch(Exception ex)
			{
				this.ErrorCode = 999;
				this.ErrorDescription = "Falha na verificação da assinatura: " + ex.Message;
				return false;
			}
            finally
            {
                sr.Close();
            }
		}

		/// <summary>
		/// The element is copied into its own document, so it becomes the root element. A reference
		/// with an empty URI then covers only this element, not the whole file.
		/// </summary>
		private bool checarAssinatura(XmlNodeList tagRaiz)
		{
			try
			{
				string tagTexto = tagRaiz[0].OuterXml.ToString();
				XmlDocument valorDecodificado = new XmlDocument();
				valorDecodificado.PreserveWhitespace = true;
				valorDecodificado.XmlResolver = null;
				valorDecodificado.LoadXml(tagTexto);

				SignedXml signedXml = new SignedXml(valorDecodificado);

				XmlNodeList tagSignature = valorDecodificado.GetElementsByTagName("Signature");

				// Uses the first Signature element inside the copied element. If there is none,
				// the null passed here raises an exception, which gives false.
				signedXml.LoadXml((XmlElement) tagSignature[0]);

				System.Collections.IEnumerator key = signedXml.KeyInfo.GetEnumerator();

				// The first KeyInfo clause must be X509 data, otherwise the cast throws. The check
				// uses only the certificate's public key, and nothing here validates the
				// certificate chain.
				key.MoveNext();
				X509Certificate2 cert = (X509Certificate2) ((KeyInfoX509Data) key.Current).Certificates[0];
				return signedXml.CheckSignature(cert.PublicKey.Key);
			}
			catch(Exception ex)
			{
				this.ErrorCode = 999;
				this.ErrorDescription = "Falha na checagem da assinatura: " + ex.Message;
				return false;
			}
		}

		#region validarXML

		public bool validarXML(string tagRaiz, string xml)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.PreserveWhitespace = true;
				doc.XmlResolver = null;
				doc.LoadXml(xml);

				return checarAssinatura(doc.GetElementsByTagName(tagRaiz));
			}
			catch(Exception ex)
			{
				this.ErrorCode = 999;
				this.ErrorDescription = "Falha na verificação da assinatura: " + ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Checks the whole document against its first Signature element. Unlike validarXML, it
		/// does not isolate a single element.
		/// </summary>
		public bool validarXML(string xml)
		{
			try
			{
                XmlDocument signedDoc = new XmlDocument();
                signedDoc.PreserveWhitespace = true;
                signedDoc.XmlResolver = null;
                signedDoc.LoadXml(xml);

				SignedXml signedXml = new SignedXml(signedDoc);

				XmlNodeList signedXmlElement = signedDoc.GetElementsByTagName("Signature");

				signedXml.LoadXml((XmlElement) signedXmlElement[0]);

				System.Collections.IEnumerator key = signedXml.KeyInfo.GetEnumerator();

				key.MoveNext();
				X509Certificate2 cert = (X509Certificate2) ((KeyInfoX509Data) key.Current).Certificates[0];
				return signedXml.CheckSignature(cert.PublicKey.Key);
			}
			catch(Exception ex)
			{
				this.ErrorCode = 999;
				this.ErrorDescription = "Falha na checagem da assinatura: " + ex.Message;
				return false;
			}
		}
        /// <summary>
        /// The certificate comes from the first KeyInfo of xmlKey, but the signature that is
        /// checked is the first one in xmlValidate.
        /// </summary>
        public bool validarXMLTest(string xmlKey, string xmlValidate)
        {
            try
            {
                XmlDocument signedDocKey = new XmlDocument();
                signedDocKey.PreserveWhitespace = true;
                signedDocKey.XmlResolver = null;
                signedDocKey.LoadXml(xmlKey);

                SignedXml signedXml = new SignedXml(signedDocKey);
                XmlNodeList signedXmlElement = signedDocKey.GetElementsByTagName("Signature");

                signedXml.LoadXml((XmlElement)signedXmlElement[0]);

                System.Collections.IEnumerator key = signedXml.KeyInfo.GetEnumerator();

                key.MoveNext();

                X509Certificate2 cert = (X509Certificate2)((KeyInfoX509Data)key.Current).Certificates[0];


                XmlDocument signedDocValidate = new XmlDocument();
                signedDocValidate.PreserveWhitespace = true;
                signedDocValidate.XmlResolver = null;
                signedDocValidate.LoadXml(xmlValidate);

                signedXml = new SignedXml(signedDocValidate);

                signedXmlElement = signedDocValidate.GetElementsByTagName("Signature");

                signedXml.LoadXml((XmlElement)signedXmlElement[0]);

                return signedXml.CheckSignature(cert.PublicKey.Key);
            }
            catch (Exception ex)
            {
                this.ErrorCode = 999;
                this.ErrorDescription = "Falha na checagem da assinatura: " + ex.Message;
                return false;
            }
        }

        public bool validarXMLX509(string xml, string X509){
	      	try {
					    XmlDocument signedDoc = new XmlDocument();
    					signedDoc.PreserveWhitespace = true;
    					signedDoc.XmlResolver = null;
	    				signedDoc.LoadXml(xml);

					    SignedXml signedXml = new SignedXml(signedDoc);
                        XmlNodeList signedXmlElement = signedDoc.GetElementsByTagName("Signature");
                        // GetElementsByTagName matches qualified names, so a prefixed signature is
                        // missed at first. The regex takes the first tag named like "ds:Signature"
                        // from the raw text and searches again with that name.
                        if(signedXmlElement.Count == 0) {
                           System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"<(([a-z]+:)?Signature).*?>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                           System.Text.RegularExpressions.Group group = regex.Match(xml).Groups[1];
                           signedXmlElement = signedDoc.GetElementsByTagName(group.ToString());
                        } 
                        // If still no signature element is found, the exception becomes a false
                        // result in the catch block.
                        if (signedXmlElement.Count == 0)
                        {
                            throw new Exception("Tag signature no encontrada en XML");

                        }
                        signedXml.LoadXml((XmlElement) signedXmlElement[0]);

                        // The X509 argument must be the Base64 of the certificate bytes. Invalid
                        // Base64 throws and returns false.
                        X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(X509));
                        return signedXml.CheckSignature(cert.PublicKey.Key);
         		} catch(Exception ex) {
            	   this.ErrorCode = 999;
            	   this.ErrorDescription = "Falla en la comprobación de la firma: " + ex.Message;
            	   return false;
         		}
      	}
		#endregion
	}
}
