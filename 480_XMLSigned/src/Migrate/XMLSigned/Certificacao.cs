/*
 * Signs an XML document with an X.509 certificate as an enveloped XML-DSig signature, stores the
 * signed result, optionally checks it against an XSD, and also encrypts or decrypts named elements
 * with XML Encryption. Signing runs CarregarDocumento, which loads the XML from a file or from a
 * string, gets the certificate from a Base64 PFX, the certificate store or a file, and checks it
 * through ValidaCertificado. It then calls AssinarXML, AssinarElemento and SalvarXML in turn.
 * Results pass through shared properties: ArquivoSaida holds the output path or the signed text,
 * and DigestValue holds the last reference digest. Failures set ErrorCode and ErrorDescription
 * instead of throwing.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using Migrate.Util;

namespace Migrate.XMLSigned
{
    public class Certificacao
    {
        /// <summary>
        /// Chooses the certificate store for the serial lookup: 0 means CurrentUser, 1 means
        /// LocalMachine, and any other value falls back to CurrentUser. It is also passed to
        /// ValidaCertificado.
        /// </summary>
        private int ambiente;
        private string nomeXML;
        private string pathEntrada;
        private string pathSaida;
        private string serial;
        private string caminhocertificado;
        private string certificadoBase64;
        private string senhaCertificado;
        /// <summary>
        /// "S" means CaminhoCertificado is read only for its serial number and the certificate is
        /// then looked up in the store. Any other value loads CaminhoCertificado as a
        /// password-protected file.
        /// </summary>
        private string usakeystore;
        private string pathXSD;
        private string nodoNome;
        /// <summary>
        /// "Certificate" puts the whole certificate in KeyInfo, "Both" puts issuer/serial plus the
        /// certificate, and any other value, null included, puts only issuer/serial.
        /// </summary>
        private string tpAssinatura;
        /// <summary>
        /// After signing this holds the output file path in file mode, or the signed XML text
        /// itself in string mode.
        /// </summary>
        private string arquivosaida;
        private string digestvalue;

        /// <summary>
        /// Only the failure branches overwrite the initial 100, and nothing resets it between
        /// calls, so a code from an earlier call stays until another failure replaces it.
        /// </summary>
        private int errorCode = 100;
        private string errorDescription = "";

        /// <summary>
        /// CarregarDocumento overwrites this on every run: true when both paths are set, false when
        /// NomeXML is the XML text.
        /// </summary>
        private bool formatoarquivo = true;
        /// <summary>
        /// Written as the KeyInfoName of every EncryptedKey and used again by decryptTag as the
        /// mapping name, so both sides must use the same value.
        /// </summary>
        private string encryptkeyname = "CERT_ENCRYPT";
        /// <summary>
        /// When true, encryptTag encrypts every element with the tag name. When false, it encrypts
        /// only the first one.
        /// </summary>
        private bool encryptiterate = true;


        /// <summary>
        /// Stores the settings and signs at once. When PathEntrada and PathSaida are both non-null,
        /// NomeXML is a file name under PathEntrada; otherwise NomeXML is the XML text. Ambiente
        /// cannot be set before this runs, so a store lookup here always uses CurrentUser.
        /// </summary>
        public Certificacao(string nomeXML, string pathEntrada, string pathSaida, string caminhoCertificado, string senhaCertificado, string pathXSD, string nodoNome, string tpAssinatura, string usakeystore, string certificadoBase64 = null)
        {
            NomeXML = nomeXML;
            PathEntrada = pathEntrada;
            PathSaida = pathSaida;
            CaminhoCertificado = caminhoCertificado;
            PathXSD = pathXSD;
            NodoNome = nodoNome;
            SenhaCertificado = senhaCertificado;
            TpAssinatura = tpAssinatura;
            UsaKeyStore = usakeystore;
            CertificadoBase64 = certificadoBase64;
            CarregarDocumento();
        }

        /// <summary>
        /// Leaves every field unset. Callers set properties and then call AssinarDocumento, or use
        /// the encryption and store-lookup methods directly.
        /// </summary>
        public Certificacao() { }


        /// <summary>
        /// Fails with 501 when NomeXML is null, or when the node name, certificate path and Base64
        /// certificate are all null. Otherwise it runs the same pipeline as the full constructor,
        /// so calling it after that constructor signs the document a second time.
        /// </summary>
        public void AssinarDocumento()
        {
            if (NomeXML == null || (nodoNome == null && caminhocertificado == null && certificadoBase64 == null))
            {
                ErrorCode = 501;
                ErrorDescription = "Não foram preenchidos os parâmetros obrigatórios para assinatura";
                return;
            }
            CarregarDocumento();
        }

        public int Ambiente { get { return ambiente; } set { ambiente = value; } }
        public int ErrorCode { get { return errorCode; } set { errorCode = value; } }
        public string ErrorDescription { get { return errorDescription; } set { errorDescription = value; } }
        public string NomeXML { get { return nomeXML; } set { nomeXML = value; } }
        public string PathEntrada { get { return pathEntrada; } set { pathEntrada = value; } }
        public string PathSaida { get { return pathSaida; } set { pathSaida = value; } }
        public string Serial { get { return serial; } set { serial = value; } }
        public string CaminhoCertificado { get { return caminhocertificado; } set { caminhocertificado = value; } }
        public string CertificadoBase64 { get { return certificadoBase64; } set { certificadoBase64 = value; } }
        public string SenhaCertificado { get { return senhaCertificado; } set { senhaCertificado = value; } }
        public string UsaKeyStore { get { return usakeystore; } set { usakeystore = value; } }
        public string PathXSD { get { return pathXSD; } set { pathXSD = value; } }
        public string NodoNome { get { return nodoNome; } set { nodoNome = value; } }
        public string TpAssinatura { get { return tpAssinatura; } set { tpAssinatura = value; } }
        public bool FormatoArquivo { get { return formatoarquivo; } set { formatoarquivo = value; } }
        public string ArquivoSaida { get { return arquivosaida; } set { arquivosaida = value; } }
        public string DigestValue { get { return digestvalue; } set { digestvalue = value; } }
        public string EncryptKeyName { get { return encryptkeyname; } set { encryptkeyname = value; } }
        public bool EncryptIterate { get { return encryptiterate; } set { encryptiterate = value; } }


        private void CarregarDocumento()
        {
            // Declared outside the try so the catch blocks can put the name into their messages.
            string arquivoInteralNome = string.Empty;
            try
            {
                if (PathEntrada != null && PathSaida != null)
                {
                    // Plain concatenation, so PathEntrada must end with a separator: "C:\in\" +
                    // "a.xml" gives "C:\in\a.xml", but "C:\in" would give "C:\ina.xml".
                    arquivoInteralNome = PathEntrada + NomeXML;
                    FormatoArquivo = true; // trabalha com arquivo

                    if (!File.Exists(arquivoInteralNome))
                    {
                        ErrorCode = 301;
                        ErrorDescription = "Arquivo não encontrado [" + arquivoInteralNome + "]";
                        return;
                    }
                }
                else
                {
                    arquivoInteralNome = NomeXML;
                    FormatoArquivo = false; // trabalha com string
                    if (arquivoInteralNome == null)
                    {
                        ErrorCode = 301;
                        ErrorDescription = "Texto a ser assinado não pode ser nulo!";
                        return;
                    }
                }

                XmlDocument document = new XmlDocument();
                // Whitespace-only text nodes are dropped on load. This changes both the bytes that
                // get digested and the text that gets saved.
                document.PreserveWhitespace = false;

                if (FormatoArquivo)
                {
                    // carrego o xml base
                    document.Load(arquivoInteralNome);
                }
                else
                {
                    // carrego o xml base
                    document.LoadXml(arquivoInteralNome);
                }

                // This placeholder is replaced on every branch below.
                X509Certificate2 x509 = new X509Certificate2();

                if (CertificadoBase64 != null)
                {
                    x509 = CreateX509(CertificadoBase64, SenhaCertificado);
                }
                else
                {
                    if (UsaKeyStore == "S")
                    {
                        // The file is opened without a password only to read its serial. The key
                        // used for signing comes from the matching store entry.
                        X509Certificate2 certificate = new X509Certificate2(CaminhoCertificado);
                        Serial = certificate.GetSerialNumberString();

                        StoreLocation location;
                        StoreName name;
                        switch (ambiente)
                        {
                            case 0:
                                location = StoreLocation.CurrentUser;
                                name = StoreName.My;
                                break;
                            case 1:
                                location = StoreLocation.LocalMachine;
                                name = StoreName.My;
                                break;
                            default:
                                location = StoreLocation.CurrentUser;
                                name = StoreName.My;
                                break;
                        }
                        // Returns null both when nothing matches and when the store fails, which
                        // is what the null check below catches.
                        x509 = PesquisarCertificado(location, name, X509FindType.FindBySerialNumber, Serial);
                    }
                    else
                    {
                        // MachineKeySet keeps the imported private key in the machine key
                        // container rather than the user profile.
                        x509 = new X509Certificate2(CaminhoCertificado, SenhaCertificado, X509KeyStorageFlags.MachineKeySet);
                    }
                }

                if (x509 == null)
                {
                    ErrorCode = 201;
                    ErrorDescription = "Certificado não encontrado ou não instalado [" + "Serial: " + Serial + "]";
                    return;
                }
                ValidaCertificado vc = new ValidaCertificado();
                vc.Ambiente = Ambiente;
                // Any rejection copies the validator's own code and message and stops before
                // signing.
                if (!vc.Validar(x509, UsaKeyStore))
                {
                    ErrorCode = vc.ErrorCode;
                    ErrorDescription = vc.ErrorDescription;
                    return;
                }

                // The boolean result is ignored. A missing tag or a missing private key shows up
                // only through ErrorCode, and in the missing-tag case nothing is saved.
                AssinarXML(document, x509);
                //validação do schema
                String resultado = "";
                // Schema validation runs only when PathXSD is neither empty nor null. File mode
                // passes the output path as the first argument; string mode passes the signed text
                // as the third.
                if ((PathXSD != "") & (PathXSD != null))
                {
                    if (FormatoArquivo)
                    {
                        Schema schema = new Schema(ArquivoSaida, PathXSD, "");
                        resultado = schema.Validar();
                    }
                    else
                    {
                        Schema schema = new Schema("", PathXSD, ArquivoSaida);
                        resultado = schema.Validar();
                    }
                }
                // Any non-empty message from Schema.Validar becomes error 401. The signed output
                // has already been written by then.
                if (resultado != null && resultado != "")
                {
                    ErrorCode = 401;
                    ErrorDescription = resultado;
                }
            }

            catch (XmlException exc)
            {
                ErrorCode = 305;
                ErrorDescription = "Erro ao manipular os arquivos [" + exc.ToString().Trim() + "]";
            }
            catch (CryptographicException exc)
            {
                ErrorCode = 501;
                ErrorDescription = "Falha ao assinar o documento [" + exc.ToString().Trim() + "]";
            }
            catch (FileNotFoundException exc)
            {
                // FileNotFoundException and FileLoadException derive from IOException, so they
                // must stay above its handler; otherwise that handler would catch them first.
                ErrorCode = 301;
                ErrorDescription = "Arquivo XML não encontrado [" + arquivoInteralNome + "] [" + exc.ToString().Trim() + "]";
            }
            catch (FileLoadException exc)
            {
                ErrorCode = 305;
                ErrorDescription = "Erro ao carregar arquivo XML [" + arquivoInteralNome + "] [" + exc.ToString().Trim() + "]";
            }
            catch (IOException exc)
            {
                // Other I/O failures on load, for example a locked input file, end here with 305.
                ErrorCode = 305;
                ErrorDescription = "Erro ao manipular os arquivos [" + exc.ToString().Trim() + "]";
            }
            catch (Exception exc)
            {
                // Everything not matched above, such as a malformed Base64 certificate
                // (FormatException), is reported as 101.
                ErrorCode = 101;
                ErrorDescription = "Erro não tratado [" + exc.ToString().Trim();
                if (!string.IsNullOrEmpty(exc.StackTrace))
                    ErrorDescription += "; StackTrace: " + exc.ToString().Trim();
                ErrorDescription += "]";
            }
        }

        /// <summary>
        /// Decodes the Base64 text into PFX bytes and opens them with the password. Bad Base64 or a
        /// wrong password throws, and the caller's handlers catch it.
        /// </summary>
        private X509Certificate2 CreateX509(string certificadoBase64String, string senhaCertificado)
        {
            X509Certificate2 x509 = new X509Certificate2(Convert.FromBase64String(certificadoBase64String), senhaCertificado);

            return x509;
        }

        /// <summary>
        /// Opens the store, takes the first match and always closes the store in finally. It
        /// returns null without setting an error when nothing matches, but sets 201 and returns
        /// null when opening or searching throws.
        /// </summary>
        public X509Certificate2 PesquisarCertificado(StoreLocation location, StoreName name, X509FindType findType, string findValue)
        {
            X509Store store = new X509Store(name, location);
            try
            {
                store.Open(OpenFlags.MaxAllowed);
                // validOnly is false, so expired or untrusted certificates still match. With
                // FindBySerialNumber, findValue is the hex string from GetSerialNumberString.
                X509Certificate2Collection col = store.Certificates.Find(findType, findValue, false);
                if (col.Count > 0)
                {
                    return col[0];
                }
                else
                {
                    return null;
                }

            }
            catch (Exception exc)
            {
                ErrorCode = 201;
                ErrorDescription = "PesquisarCertificdo - Certificado não encontrado [" + exc.Message + "]";
                return null;
            }
            finally
            {
                store.Close();
            }
        }


        /// <summary>
        /// With NodoNome null, empty or equal to the root name, the root is signed and the
        /// Signature is appended as its last child. Otherwise each direct child of the root with
        /// that name is signed, and its Signature is inserted right after it. Deeper elements are
        /// never searched. Returns false with 510 when no element matched; the document is saved
        /// only on a match.
        /// </summary>
        private bool AssinarXML(XmlDocument doc, X509Certificate2 xCertificado)
        {
            bool valido = false;
            string id = "";
            XmlElement elemento = null;
            string tagnome = NodoNome;
            XmlNode no = doc.DocumentElement;
            //verifica se e para assinar o no raiz
            if ((tagnome == no.Name) || (tagnome == "") || (tagnome == null))
            {
                if (no.Attributes.Count > 0)
                {
                    if (no.Attributes["Id"] != null)
                    {
                        // For example, Id="NFe123" gives the reference "#NFe123". Without an Id
                        // the URI stays "", which in XML-DSig refers to the whole document.
                        id = "#" + no.Attributes["Id"].Value;
                    }
                }
                elemento = AssinarElemento(id, doc, xCertificado);
                valido = true;
                if (elemento != null)
                {
                    // ImportNode copies the signature into doc. Inserting a node owned by another
                    // document would throw.
                    no.AppendChild(doc.ImportNode(elemento, true));
                }
            }
            else
            {
                XmlNodeList lists = no.ChildNodes;
                foreach (XmlNode nos in lists)
                {
                    if (nos.Name == tagnome)
                    {
                        if (nos.Attributes.Count > 0)
                        {
                            if (nos.Attributes["Id"] != null)
                            {
                                id = "#" + nos.Attributes["Id"].Value;
                            }
                        }
                        elemento = AssinarElemento(id, doc, xCertificado);
                        valido = true;
                        if (elemento != null)
                        {
                            // The Signature becomes a sibling placed right after the signed
                            // element, still inside the root.
                            no.InsertAfter(doc.ImportNode(elemento, true), nos);
                        }
                    }
                }
            }
            if (!valido)
            {
                ErrorCode = 510;
                ErrorDescription = "Não foi encontrada a tag [" + tagnome + "] no momento de assinar o XML.";
                return valido;
            }
            //Grava o documento na pasta de destino
            SalvarXML(doc);
            return valido;
        }

        /// <summary>
        /// Returns null with 202 when the certificate has no private key. Otherwise it builds
        /// KeyInfo from TpAssinatura and signs one reference with C14N canonicalization. It records
        /// the reference digest in DigestValue, so after several signed elements DigestValue holds
        /// the last one.
        /// </summary>
        private XmlElement AssinarElemento(string uri, XmlDocument doc, X509Certificate2 xCertificado)
        {
            if (!xCertificado.HasPrivateKey)
            {
                ErrorCode = 202;
                ErrorDescription = "Certificado inválido [Não possui Chave Privada]";
                return null;
            }
            KeyInfo keyInfo = new KeyInfo();
            if (TpAssinatura == "Certificate")
            {
                keyInfo.AddClause(new KeyInfoX509Data(xCertificado));
            }
            else if (TpAssinatura == "Both")
            {
                KeyInfoX509Data keyData = new KeyInfoX509Data();
                keyData.AddIssuerSerial(xCertificado.Issuer, xCertificado.GetSerialNumberString());
                keyData.AddCertificate(xCertificado);
                keyInfo.AddClause(keyData);
            }
            else
            {
                KeyInfoX509Data keyData = new KeyInfoX509Data();
                keyData.AddIssuerSerial(xCertificado.Issuer, xCertificado.GetSerialNumberString());
                keyInfo.AddClause(keyData);
            }

            SignedXml xml = new SignedXml(doc);
            xml.KeyInfo = keyInfo;

            xml.SigningKey = xCertificado.PrivateKey;
            xml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NTransformUrl;

            Reference reference = new Reference();
            reference.Uri = uri;

            // The enveloped transform runs before C14N, so the Signature element placed inside the
            // signed element is left out of the digest.
            XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
            reference.AddTransform(env);

            XmlDsigC14NTransform c14 = new XmlDsigC14NTransform();
            reference.AddTransform(c14);

            xml.AddReference(reference);
            xml.ComputeSignature();
            // GetXml returns the finished Signature element, ready to be imported into the
            // document.
            XmlElement elementoAssinado = xml.GetXml();


            // The digest exists only after ComputeSignature, so this line must stay below that
            // call.
            DigestValue = Convert.ToBase64String(reference.DigestValue);

            return elementoAssinado;
        }

        /// <summary>
        /// In file mode it writes the document to PathSaida + NomeXML, deleting any existing file
        /// first, and maps IOException to 101. In string mode it only stores the text. OuterXml
        /// carries no indentation.
        /// </summary>
        private void SalvarXML(XmlDocument doc)
        {
            if (FormatoArquivo)
            {
                try
                {
                    string arquSaida = PathSaida + NomeXML;
                    // Set before the write, so ArquivoSaida holds the path even if the write
                    // fails.
                    ArquivoSaida = arquSaida;
                    if (File.Exists(arquSaida))
                    {
                        File.Delete(arquSaida);
                    }

                    // This StreamWriter constructor writes UTF-8 without a byte order mark.
                    StreamWriter SW_SAIDA = new StreamWriter(arquSaida);
                    SW_SAIDA.Write(doc.OuterXml);
                    SW_SAIDA.Close();
                }
                catch (IOException exIO)
                {
                    ErrorCode = 101;
                    ErrorDescription = "Erro não tratado [" + exIO.Message + "]";
                }
            }
            else
            {
                ArquivoSaida = doc.OuterXml;
            }

        }

        /// <summary>
        /// Loads the certificate from a file, usually public-only, since encryption needs only the
        /// public key.
        /// </summary>
        public string encryptTag(string xml, string tag, string caminho_x509)
        {
            X509Certificate2 x509Cert = new X509Certificate2(caminho_x509);
            return encryptTag(xml, tag, x509Cert);
        }

        /// <summary>
        /// Builds the certificate from raw encoded bytes.
        /// </summary>
        public string encryptTag(string xml, string tag, byte[] x509)
        {
            X509Certificate2 x509Cert = new X509Certificate2(x509);
            return encryptTag(xml, tag, x509Cert);
        }

        /// <summary>
        /// Each matching element gets a fresh TripleDES key. The whole element is encrypted and
        /// then replaced by EncryptedData, and the key is wrapped with the certificate's RSA public
        /// key under EncryptKeyName. For example, three CPF elements produce three EncryptedData
        /// blocks when EncryptIterate is true, and one when it is false. Nothing is caught here, so
        /// failures such as a non-RSA key propagate to the caller.
        /// </summary>
        public string encryptTag(string xml, string tag, X509Certificate2 x509)
        {

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xml);

            // Matches by qualified name anywhere in the document, so a prefixed tag must be given
            // with its prefix.
            XmlNodeList elemList = xmlDoc.GetElementsByTagName(tag);

            while (elemList.Count > 0)
            {

                XmlElement elemText = elemList.Item(0) as XmlElement;

                TripleDESCryptoServiceProvider tDESkey = new TripleDESCryptoServiceProvider();

                EncryptedXml exml = new EncryptedXml();
                // false means the whole element is encrypted, tags included, not just its content.
                // This matches XmlEncElementUrl below.
                byte[] encryptedElement = exml.EncryptData(elemText, tDESkey, false);

                EncryptedData edElement = new EncryptedData();
                edElement.Type = EncryptedXml.XmlEncElementUrl;

                edElement.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncTripleDESUrl);

                RSACryptoServiceProvider rsa = (RSACryptoServiceProvider)x509.PublicKey.Key;
                EncryptedKey ek = new EncryptedKey();

                // false selects PKCS#1 v1.5 padding, which must agree with the XmlEncRSA15Url
                // method declared just below.
                byte[] encryptedKey = EncryptedXml.EncryptKey(tDESkey.Key, rsa, false);

                ek.CipherData = new CipherData(encryptedKey);
                ek.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncRSA15Url);
                edElement.KeyInfo.AddClause(new KeyInfoEncryptedKey(ek));

                KeyInfoName kin = new KeyInfoName();
                kin.Value = EncryptKeyName;
                ek.KeyInfo.AddClause(kin);

                edElement.CipherData.CipherValue = encryptedElement;

                EncryptedXml.ReplaceElement(elemText, edElement, false);
                if (EncryptIterate)
                {
                    // The list is fetched again after each replacement, so the loop ends once no
                    // plain element with the tag is left.
                    elemList = xmlDoc.GetElementsByTagName(tag);
                }
                else
                {
                    break;
                }
            }


            return xmlDoc.OuterXml;
        }

        /// <summary>
        /// Opens the PFX at CaminhoCertificado and maps EncryptKeyName to its private key.
        /// DecryptDocument then restores every EncryptedData whose key carries that name. Only
        /// CryptographicException is caught (202, null); malformed XML or a wrong file type
        /// propagates.
        /// </summary>
        public string decryptTag(string xml)
        {

            string CERTIFICADO = CaminhoCertificado;
            string SENHACERT = SenhaCertificado;
            try
            {
                X509Certificate2 x509 = new X509Certificate2(CERTIFICADO, SENHACERT, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable);


                // Load a certificate and its corresponding private key.

                RSACryptoServiceProvider Key = (RSACryptoServiceProvider)x509.PrivateKey;
                // Create a new XML document.
                XmlDocument xmlDocument = new XmlDocument();

                // Load an XML file into the XmlDocument object.
                xmlDocument.LoadXml(xml);

                // Create a new EncryptedXml object.
                EncryptedXml exml = new EncryptedXml(xmlDocument);

                // Add a key-name mapping.
                // This method can only decrypt documents
                // that present the specified key name.
                exml.AddKeyNameMapping(EncryptKeyName, Key);

                // Decrypt the element.
                exml.DecryptDocument();
                // The result is the document with all decryptable elements put back.
                return xmlDocument.OuterXml;
            }
            catch (CryptographicException exc)
            {
                ErrorCode = 202;
                ErrorDescription = "Certificado inválido. [" + exc.Message + "]";
                return null;
            }
        }
    }
}
