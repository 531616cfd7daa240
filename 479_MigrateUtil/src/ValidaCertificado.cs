/*
 * Checks X509 certificates and reads their details, reporting problems through ErrorCode and
 * ErrorDescription. Certificates come as objects or file paths, and ValidarSenha and
 * LoadCertificateInfo also take a password. When UsaKeyStore is "S", validation looks up the same
 * serial number in a Windows store chosen from Ambiente by DefineParametrosPesquisa. It then
 * requires a private key and a date before expiry. Days to expiry are stored in DiasValidade, or
 * returned by BuscaValidadeCertificado. PesquisarCertificado does the store lookup for both paths.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.IO;

namespace Migrate.Util
{
    public class ValidaCertificado
    {
        /// <summary>
        /// Set only by DefineParametrosPesquisa, which callers run before each store lookup.
        /// </summary>
        private StoreLocation certStoreLocation;
        private StoreName certStoreName;
        private string errorDescription = "";
        private int errorCode;
        private int ambiente;
        private string usakeystore;
        private int diasvalidade;
        /// <summary>
        /// Together with the fields below, these are filled by LoadCertificateInfo and exposed
        /// through the matching properties.
        /// </summary>
        DateTime pDataValidade = DateTime.MinValue;
        string pEmissor = "", pSerialCertificado = "", pIssuerName = "", x509 = "";

        #region Propriedades

        public int ErrorCode
        {
            get { return this.errorCode; }
            set { this.errorCode = value; }
        }

        public string ErrorDescription
        {
            get { return this.errorDescription; }
            set { this.errorDescription = value; }
        }

        public int Ambiente
        {
            get { return ambiente; }
            set { this.ambiente = value; }
        }
        
        public DateTime DataValidade
        {
            get { return pDataValidade; }
            set { this.pDataValidade = value; }
        }

        public string Emissor
        {
            get { return pEmissor; }
            set { this.pEmissor = value; }
        }

        public string SerialCertificado
        {
            get { return pSerialCertificado; }
            set { this.pSerialCertificado = value; }
        }

        public string IssuerName
        {
            get { return pIssuerName; }
            set { this.pIssuerName = value; }
        }

        public string UsaKeyStore
        {
            get { return usakeystore; }
            set { this.usakeystore = value; }
        }

        public int DiasValidade
        {
            get { return diasvalidade; }
            set { this.diasvalidade = value; }
        }

        public string X509
        {
            get { return x509; }
            set { this.x509 = value; }
        }
        
        #endregion

        public ValidaCertificado()
        {
        }

        public bool Validar(X509Certificate2 xCertificado, string usakeystore)
        {
            UsaKeyStore = usakeystore;
            return ValidarCertificado(xCertificado, usakeystore);
        }

        /// <summary>
        /// A missing file returns false with code 201 before any load is tried; a file that exists
        /// but cannot be parsed throws from the X509Certificate2 constructor.
        /// </summary>
        public bool Validar(string xCertificado, string usakeystore)
        {
            UsaKeyStore = usakeystore;

            if (File.Exists(xCertificado) == false)
            {
                ErrorCode = 201;
                ErrorDescription = "Certificado não encontrado [" + xCertificado + "]";
                return false;
            }
            X509Certificate2 Certificado = new X509Certificate2(xCertificado);
            return ValidarCertificado(Certificado, usakeystore);
        }

        /// <summary>
        /// Succeeds only if the file loads with this password into the machine key set; on any
        /// failure the full exception text goes into ErrorDescription with code 101.
        /// </summary>
        public bool ValidarSenha(string xCertificado, string Senha)
        {
            if (File.Exists(xCertificado) == false)
            {
                ErrorCode = 201;
                ErrorDescription = "Certificado no encontrado [" + xCertificado + "]";
                return false;
            }

            try
            {
                // The object is not used further: a load that does not throw is the test.
                X509Certificate2 certificado = new X509Certificate2(xCertificado, Senha, X509KeyStorageFlags.MachineKeySet);
                return true;
            }
            catch (Exception ex)
            {
                ErrorCode = 101;
                ErrorDescription = xCertificado + " - " + ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Returns true unless the store lookup fails (201), there is no private key (202), the
        /// certificate has expired (202) or a CryptographicException occurs (202). Other
        /// exceptions, such as a FormatException from DateTime.Parse, reach the caller. Unless
        /// UsaKeyStore is exactly "S", the certificate passed in is checked as it is.
        /// </summary>
        private bool ValidarCertificado(X509Certificate2 certificado, string usakeystore)
        {
            UsaKeyStore = usakeystore;

            bool Certificado_OK = true;

            try
            {
                X509Certificate2 certPesquisado = new X509Certificate2();

                if (UsaKeyStore == "S")
                {
                    //[DEFINE PARAMETROS DE PESQUISA COM BASE EM VARIAVEIS PRE-DEFINIDAS]
                    DefineParametrosPesquisa();

                    // The store copy is found by serial number, so the private-key check below
                    // applies to the store's certificate, not to the one passed in.
                    certPesquisado = PesquisarCertificado(certStoreLocation, certStoreName, X509FindType.FindBySerialNumber, certificado.GetSerialNumberString());

                    if (certPesquisado == null)
                    {
                        ErrorCode = 201;
                        ErrorDescription = "Certificado não encontrado [" + certificado.GetSerialNumberString() + "]";
                        Certificado_OK = false;
                        return Certificado_OK;
                    }
                }
                else
                {
                    certPesquisado = certificado;
                }

                if (!certPesquisado.HasPrivateKey)
                {
                    //No caso de a chave privada não existir ("sem chave privada"), então considera-se o certificado como INVÁLIDO
                    ErrorCode = 202;
                    ErrorDescription = "Certificado inválido [Não possui Chave Privada]";
                    Certificado_OK = false;
                }
                else
                {
                    string ValidadeCertificado = "";
                    ValidadeCertificado = certPesquisado.GetExpirationDateString();

                    if (ValidadeCertificado != null || ValidadeCertificado != "")
                    {
                        // GetExpirationDateString formats the local expiry time, and Parse reads
                        // it back with the same current culture.
                        DateTime dtCertExpira = DateTime.Parse(ValidadeCertificado);
                        DateTime dtAtual = System.DateTime.Now;

                        // calcula quantos dias até o vencimento
                        TimeSpan TotalDias = dtCertExpira - dtAtual;
                        // Days truncates toward zero: an expiry 36 hours away gives 1, and one 12
                        // hours past gives 0 even though the check below marks it expired.
                        DiasValidade = TotalDias.Days;

                        //Verifica validade do certificado
                        if (dtAtual.CompareTo(dtCertExpira) == 1)
                        {
                            //No caso de a data de quando o Certificado expira ser menor que a data atual, então o certificado expirouo
                            ErrorCode = 202;
                            ErrorDescription = "Certificado inválido [Certificado com o período de validade vencido [" + dtCertExpira.ToString() + "]. Não pode mais ser utilizado]";
                            Certificado_OK = false;
                        }
                    }
                    else
                    {
                        ErrorCode = 100;
                        ErrorDescription = "Advertência [Não foi possível obter a data de validade do certificado digital]";
                        Certificado_OK = true;
                    }
                }
            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                ErrorCode = 202;
                ErrorDescription = ex.ToString();
                Certificado_OK = false;
            }

            return Certificado_OK;
        }

        /// <summary>
        /// Ambiente 1 selects the LocalMachine My store. Every other value falls back to
        /// CurrentUser My.
        /// </summary>
        private void DefineParametrosPesquisa()
        {
            switch (this.Ambiente)
            {
                case 0:
                    certStoreLocation = StoreLocation.CurrentUser;
                    certStoreName = StoreName.My;
                    break;
                case 1:
                    certStoreLocation = StoreLocation.LocalMachine;
                    certStoreName = StoreName.My;
                    break;
                default:
                    certStoreLocation = StoreLocation.CurrentUser;
                    certStoreName = StoreName.My;
                    break;
            }
        }

        /// <summary>
        /// Loads the file with its password into the machine key set and copies its raw data as
        /// Base64, its issuer, serial number and expiry into the properties; returns false with the
        /// exception text on failure.
        /// </summary>
        public bool LoadCertificateInfo(string xCertificado, string Senha)
        {
            bool Result = false;

            try
            {
                X509Certificate2 Certificado = new X509Certificate2(xCertificado ,Senha , X509KeyStorageFlags.MachineKeySet);
                if (Certificado != null)
                {
                    //Guarda o arquivo do certificado
                    byte[] rawdata = Certificado.GetRawCertData();
                    x509 = Convert.ToBase64String(rawdata);

                    //busca o emissor
                    pEmissor = Certificado.Issuer;
                    // Emissor is the text between the first '=' and the first ',' of the issuer,
                    // so "CN=Alpha CA, O=Beta" gives "Alpha CA"; an issuer without a comma makes
                    // Substring throw, which the general catch reports as 101.
                    int start = pEmissor.IndexOf("=") + 1;
                    int legth = pEmissor.IndexOf(",") - start;
                    pEmissor = pEmissor.Substring(start, legth);

                    //busca o numero de serie
                    pSerialCertificado = Certificado.SerialNumber;

                    //busca o issuer
                    pIssuerName = Certificado.Issuer;

                    //busca validade
                    string ValidadeCertificado = "";
                    ValidadeCertificado = Certificado.GetExpirationDateString();

                    //Obtem a data de vencimento do certifiado digital
                    if (ValidadeCertificado != null || ValidadeCertificado != "")
                    {
                        pDataValidade = DateTime.Parse(ValidadeCertificado);
                        DateTime dtAtual = System.DateTime.Now;

                        // calcula quantos dias até o vencimento
                        TimeSpan TotalDias = pDataValidade - dtAtual;
                        DiasValidade = TotalDias.Days;
                    }
                    else
                    {
                        ErrorCode = 101;
                        ErrorDescription = "Não foi possível obter a data de validade do certificado digital.";
                    }

                    Result = true;
                }
            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                // A CryptographicException, such as a wrong password, leaves ErrorCode at 0 and
                // sets only the description.
                ErrorCode = 0;
                ErrorDescription = "Falha na verificação do certificado [" + ex.ToString() + "]";
                Result = false;
            }
            catch (Exception ex)
            {
                ErrorCode = 101;
                ErrorDescription = ex.ToString();
                Result = false;
            }

            return Result;
        }

        /// <summary>
        /// Returns the whole days until the store copy of the certificate at this path expires, or
        /// 999 when it is not in the store or a CryptographicException occurs. The file is loaded
        /// without a password.
        /// </summary>
        public int BuscaValidadeCertificado(string _certificado)
        {
            int diasVencimento = 999;
            string xCertificado = _certificado;
            
            try
            {
                DefineParametrosPesquisa();

                //[PREPARA CERTIFICADO PARA PESQUISA]
                X509Certificate2 oCertificado = new X509Certificate2(xCertificado);

                //[VERIFICA SE EXISTE CERTIFICADO NO STORE]
                X509Certificate2 oCertPesquisado = PesquisarCertificado(certStoreLocation, certStoreName, X509FindType.FindBySerialNumber, oCertificado.GetSerialNumberString());

                //Certificado foi encontrado no store especificado?
                if (oCertPesquisado != null)
                {
                    //Obtem a data de vencimento do certifiado digital
                    DateTime dtCertExpira = DateTime.Parse(oCertPesquisado.GetExpirationDateString());
                    DateTime dtAtual = System.DateTime.Now;

                    // calcula quantos dias até o vencimento
                    TimeSpan TotalDias = dtCertExpira - dtAtual;
                    diasVencimento = TotalDias.Days;
                }
            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                ErrorCode = 0;
                ErrorDescription = "Falha na verificação do certificado [" + ex.Message + "]";
            }
            return diasVencimento;
        }

        /// <summary>
        /// Returns the first match in the store, or null when nothing matches or anything fails,
        /// including opening the store. With validOnly false, expired or untrusted certificates
        /// still match. An empty result makes the [0] index throw, which turns into null.
        /// </summary>
        private X509Certificate2 PesquisarCertificado(
            StoreLocation location, StoreName name, X509FindType findType, string findValue)
        {
            X509Store oStore = new X509Store(name, location);
            X509Certificate2 oRetCert;

            try
            {
                oStore.Open(OpenFlags.ReadOnly);
                oRetCert = oStore.Certificates.Find(findType, findValue, false)[0];
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                // The finally block closes the store on every path, including the early return of
                // null.
                oStore.Close();
            }

            return oRetCert;
        }
    }
}
