/*
 * Adds an XML digital signature to one element of a document, checks signed documents, and
 * RSA-signs plain text, each using a password-protected certificate given as base64. Assinar loads
 * the XML, takes the certificate from a static cache and finds the element to sign.
 * AssinarElemento then builds the Signature element from this instance's method, digest, transform
 * and KeyInfo settings, and Assinar inserts it. On failure Assinar returns empty text and reports
 * the cause through ErrorCode and ErrorDescription instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using Microsoft.Web.Services3.Security.Tokens;

namespace Migrate.Library.Siganture
{
	public class Signature
	{

		public enum Algorithm
		{
			Sha1
		}

		public string SignatureMethod { get; set; }
		public string CanonicalizationMethod { get; set; }
		public string DigestMethod { get; set; }
		public List<Transform> Transforms { get; set; } = new List<Transform>();

		public string TypeKeyInfo { get; set; } = string.Empty;

		public Signature() { }

		private X509Certificate2 Cert;

		/// <summary>
		/// Shared by every instance for the process lifetime and touched only under
		/// CertificatesLock; entries are never removed, so each distinct certificate and password
		/// pair stays loaded.
		/// </summary>
		internal static Dictionary<Certificado, X509Certificate2> Certificates = new Dictionary<Certificado, X509Certificate2>();
		internal static object CertificatesLock = new object();

		/// <summary>
		/// ErrorCode, ErrorDescription and DigestValue are reset and refilled by each Assinar call,
		/// so read them right after it; 0 means no error.
		/// </summary>
		public int ErrorCode = 0;
		public string ErrorDescription = String.Empty;
		public string DigestValue = String.Empty;

		private bool conseguiuAssinar = false;
		private bool encontrouTagAssinar = false;

		public string Assinar(string XML, string certificadoBase64String, string senhaCertificado, string tagAssinar, bool assinaturaNoFinal, Algorithm algorithm, string tagResult = "")
		{

			ErrorCode = 0;
			ErrorDescription = string.Empty;
			DigestValue = string.Empty;

			conseguiuAssinar = false;
			encontrouTagAssinar = false;

			// Code 501 is also used for a CryptographicException, so only the description tells
			// the two cases apart.
			if (string.IsNullOrEmpty(XML) || string.IsNullOrEmpty(certificadoBase64String) || string.IsNullOrEmpty(tagAssinar))
			{
				ErrorCode = 501;
				ErrorDescription = "Não foram preenchidos os parâmetros obrigatórios para assinatura";
				return string.Empty;
			}

			X509Certificate2 x509 = null;
			try
			{
				var doc = new XmlDocument();

				doc.PreserveWhitespace = false;
				doc.LoadXml(XML);

				x509 = CertificadoFromString(certificadoBase64String, senhaCertificado);

				if (x509 == null)
				{
					ErrorCode = 201;
					ErrorDescription = "Não foi possível instanciar o objeto do certificado digital informado.";
					return string.Empty;
				}

				var uri = string.Empty;

				// Only the root and its direct children are searched; the first child with a
				// matching name is signed and any later ones are ignored.
				if (doc.DocumentElement.Name == tagAssinar)
				{
					uri = RetornaID(doc.DocumentElement);
					var elemAssinatura = AssinarElemento(uri, doc, x509, algorithm);
					// A matching root always gets the signature appended as its last child;
					// assinaturaNoFinal and tagResult apply only when a child is signed.
					doc.DocumentElement.AppendChild(elemAssinatura);
					encontrouTagAssinar = true;
				}
				else
				{
					foreach (XmlNode node in doc.DocumentElement.ChildNodes)
					{
						if (node.Name == tagAssinar)
						{
							uri = RetornaID(node);
							var elemAssinatura = AssinarElemento(uri, doc, x509, algorithm);

							if (string.IsNullOrEmpty(tagResult))
							{
								if (assinaturaNoFinal)
									doc.DocumentElement.AppendChild(elemAssinatura);
								else
									doc.DocumentElement.InsertAfter(elemAssinatura, node);
							}
							else
							{
								// When no element named tagResult exists, the indexer gives null
								// and AppendChild throws, which ends in the generic catch with
								// code 999.
								var e = doc.GetElementsByTagName(tagResult)[0];
								e.AppendChild(elemAssinatura);
							}

							encontrouTagAssinar = true;
							break;
						}
					}
				}

				if (!encontrouTagAssinar)
				{
					ErrorCode = 510;
					ErrorDescription = "Não foi encontrada a tag [" + tagAssinar + "] no momento de assinar o XML.";
					return "";
				}

				// conseguiuAssinar is set only by AssinarElemento, after ComputeSignature has
				// returned.
				if (conseguiuAssinar)
				{
					return doc.OuterXml;
				}
				else
				{
					ErrorCode = 999;
					ErrorDescription = "Falha ao assinar o documento. Erro não catalogado.";
					return "";
				}
			}
			catch (XmlException caught)
			{
				ErrorCode = 305;
				ErrorDescription = "Erro ao manipular o XML [" + caught.Message + "]";
				return "";
			}
			catch (CryptographicException caught)
			{
				ErrorCode = 501;
				ErrorDescription = "Falha ao assinar o documento [" + caught.Message + "]";
				return "";
			}
			catch (Exception caught)
			{
				ErrorCode = 999;
				ErrorDescription = "Erro não tratado [" + caught.Message + " - " + caught.InnerException?.Message + "-" + caught.InnerException?.Source + "]";
				return "";
			}

		}

		public string AssinarStringSha1(string texto, string certificadoBase64String, string senhaCertificado)
		{
			var x509 = CertificadoFromString(certificadoBase64String, senhaCertificado);
			var chave = x509.GetRSAPrivateKey();

			var textoBytes = Encoding.UTF8.GetBytes(texto);

			// Signs the UTF-8 bytes with RSA PKCS#1 v1.5 over SHA-1 and returns the signature as
			// base64; the certificate comes from the same cache Assinar uses.
			var result = chave.SignData(textoBytes, HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);

			return Convert.ToBase64String(result);
		}

		private XmlElement AssinarElemento(String id, XmlDocument xmlDoc, X509Certificate2 certificado, Algorithm algorithm)
		{

			KeyInfo keyInfo = GetKeyInfo(certificado);

			var signedXml = new SignedXml(xmlDoc);
			signedXml.KeyInfo = keyInfo;
			// A null SignatureMethod, CanonicalizationMethod or DigestMethod becomes an empty
			// string, not a default algorithm.
			signedXml.SignedInfo.SignatureMethod = SignatureMethod ?? "";

			switch (algorithm)
			{
				case Algorithm.Sha1:
					signedXml.SigningKey = certificado.GetRSAPrivateKey();
					break;
				default:
					signedXml.SigningKey = certificado.GetRSAPrivateKey();
					break;
			}

			signedXml.SignedInfo.CanonicalizationMethod = CanonicalizationMethod ?? "";

			var reference = new System.Security.Cryptography.Xml.Reference();
			// An Id attribute gives "#value"; with no Id, the empty URI makes the reference cover
			// the whole document.
			reference.Uri = id;

			// Transforms are added in list order, which is the order they run when the digest is
			// computed.
			Transforms.ForEach(x => reference.AddTransform(x));

			reference.DigestMethod = DigestMethod ?? "";

			signedXml.AddReference(reference);

			signedXml.ComputeSignature();
			DigestValue = Convert.ToBase64String(reference.DigestValue);

			conseguiuAssinar = true;

			return signedXml.GetXml();
		}

		public KeyInfo GetKeyInfo(X509Certificate2 certificado)
		{
			var keyInfo = new KeyInfo();

			// Matched without regard to case through ToLower; unknown or empty values fall to the
			// default clause that embeds the certificate.
			switch (TypeKeyInfo.ToLower())
			{
				case "both":
					var keyInfoX5091 = new KeyInfoX509Data();
					keyInfoX5091.AddIssuerSerial(certificado.Issuer, certificado.GetSerialNumberString());
					keyInfoX5091.AddCertificate(certificado);
					keyInfo.AddClause(keyInfoX5091);
					break;
				case "serialized":
					var keyInfoX5092 = new KeyInfoX509Data();
					keyInfoX5092.AddIssuerSerial(certificado.Issuer, certificado.GetSerialNumberString());
					keyInfo.AddClause(keyInfoX5092);
					break;
				case "referenced":
					// Uses the attached reference of a WSE X509SecurityToken instead of X509Data,
					// with Ids built from the serial number, such as CertId-serial and
					// KeyId-serial.
					var x509Token = new X509SecurityToken(certificado);
					x509Token.Id = $"CertId-{certificado.SerialNumber}";

					keyInfo = x509Token.AttachedReference;
					keyInfo.Id = $"KeyId-{certificado.SerialNumber}";
					break;
				default:
					keyInfo.AddClause(new KeyInfoX509Data(certificado));
					break;
			}

			return keyInfo;
		}

		/// <summary>
		/// Verifies the first Signature element against the certificate given as an argument, or
		/// the one embedded in it when none is given.
		/// </summary>
		public bool CheckSignature(string xmlSigned, string certBase64 = "", string certPass = "")
		{

			var documentoXML = new XmlDocument();
			documentoXML.PreserveWhitespace = false;
			documentoXML.LoadXml(xmlSigned);

			SignedXml signedXml = new SignedXml(documentoXML);
			XmlNodeList nodeList = documentoXML.GetElementsByTagName("Signature");
			signedXml.LoadXml((XmlElement)nodeList[0]);

			var Enumerator = signedXml.KeyInfo.GetEnumerator();
			// Moves to the first KeyInfo clause, which the embedded-certificate path casts to
			// X509Data.
			Enumerator.MoveNext();

			X509Certificate2 x509 = null;
			try
			{
				if (!string.IsNullOrEmpty(certBase64))
				{
					x509 = new X509Certificate2(Convert.FromBase64String(certBase64), certPass);
				}
				else
				{
					KeyInfoX509Data X509Data = (KeyInfoX509Data)(Enumerator.Current);
					x509 = (X509Certificate2)(X509Data.Certificates[0]);
				}
			}
			catch
			{
				// Any failure above, including a KeyInfo clause of another type, retries from
				// certBase64, and exceptions thrown here reach the caller.
				var byteCert = Convert.FromBase64String(certBase64);
				x509 = new X509Certificate2(byteCert, certPass);
			}

			// Verifies the signature against this public key only; the trust chain of the
			// certificate is not checked here.
			return signedXml.CheckSignature(x509.PublicKey.Key);

		}

		private static RSACryptoServiceProvider CngParaCapi(RSA rsa)
		{
			// Suggested at https://stackoverflow.com/a/34751999/636608, without it
			//  (on my box at least) - X509Chain::Build says: A certificate chain could not be
			//  built to a trusted root authority
			// Which causes the signature not to validate.
			try
			{
				RSAParameters rsaParams = rsa.ExportParameters(true);
				var capi = new RSACryptoServiceProvider();
				capi.PersistKeyInCsp = false;
				capi.ImportParameters(rsaParams);

				return capi;
			}
			catch (CryptographicException caught)
			{
				throw new Exception("Falha em: " + caught.TargetSite?.Name + " | " + caught.Message, caught);
			}

		}

		private X509Certificate2 CreateX509(string certificadoBase64String, string senhaCertificado)
		{

			var certificadoBytes = Convert.FromBase64String(certificadoBase64String);

			// Exportable lets the private key be exported, and UserKeySet places the key in the
			// user's store instead of the machine's.
			return new X509Certificate2(certificadoBytes, senhaCertificado, X509KeyStorageFlags.UserKeySet | X509KeyStorageFlags.Exportable);
		}

		private X509Certificate2 CertificadoFromString(string certificadoBase64String, string senhaCertificado)
		{
			var certificado = new Certificado { Senha = senhaCertificado, Base64 = certificadoBase64String };

			lock (CertificatesLock)
			{
				// The instance field Cert receives the cached value; the lookup and the insert
				// happen under one lock, so concurrent first uses create a single entry.
				if (Certificates.TryGetValue(certificado, out Cert))
				{
					return Cert;
				}

				Cert = CreateX509(certificadoBase64String, senhaCertificado);
				Certificates.Add(certificado, Cert);

				return Cert;
			}

		}

		private String RetornaID(System.Xml.XmlNode node)
		{
			if (node.Attributes.Count > 0)
			{
				if (node.Attributes["Id"] != null)
					return "#" + node.Attributes["Id"].Value;
				if (node.Attributes["id"] != null)
					return "#" + node.Attributes["id"].Value;
			}

			return "";
		}
	}

	/// <summary>
	/// Cache key for Certificates: two keys are equal only when both the base64 text and the
	/// password match exactly.
	/// </summary>
	class Certificado
	{
		public string Base64 { get; set; }
		public string Senha { get; set; }

		public override bool Equals(object obj)
		{
			var cert = (Certificado)obj;
			return cert.Base64 == Base64 && cert.Senha == Senha;
		}

		public override int GetHashCode()
		{
			return 17 * Base64.GetHashCode() + Senha.GetHashCode();
		}
	}
}
