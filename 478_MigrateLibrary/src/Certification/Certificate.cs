/*
 * Wraps an X509Certificate2 together with a CertificateProperties object built from it. It checks
 * validity, exports to a file, installs into the personal store and pulls two identifier strings
 * out of the alternative names. Constructors taking a file, raw bytes or a certificate go through
 * the Load overloads, which set X509 and Properties together. AddOnPersonalStore, GetCpf and
 * GetCnpj read Properties directly and throw when it is null; IsValid returns false instead.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Migrate.Library.Certification
{
    public class Certificate
    {
        #region Properties

        protected X509Certificate2 X509 { get; private set; }

        public CertificateProperties Properties { get; set; }

        #endregion Properties

        #region Constructors

        public Certificate()
        {
        }


        public Certificate(X509Certificate2 x509) : this()
        {
            Load(x509);
        }

        /// <summary>
        /// This overload skips Load, so Properties is not derived from x509 and may be null.
        /// </summary>
        public Certificate(X509Certificate2 x509, CertificateProperties properties)
        {
            X509 = x509;
            Properties = properties;
        }

        public Certificate(string filename) : this()
        {
            Load(filename);
        }

        public Certificate(string filename, string password) : this()
        {
            Load(filename, password);
        }

        public Certificate(byte[] rawData) : this()
        {
            Load(rawData);
        }

        public Certificate(byte[] rawData, string password) : this()
        {
            Load(rawData, password);
        }

        #endregion Constructors

        #region Methods

        #region Virtual

        public virtual bool IsValid()
        {
            // Both bounds are inclusive against local time, so a certificate still counts as valid
            // at its exact NotAfter moment; null Properties gives false.
            return Properties != null && (Properties.NotBefore <= DateTime.Now && Properties.NotAfter >= DateTime.Now);
        }

        public virtual void ExtractToFile(string filename, X509ContentType contentType)
        {
            // A non-null Password selects the password-protected export; with Properties null the
            // export runs without one.
            File.WriteAllBytes(filename, Properties?.Password != null
                ? X509.Export(contentType, Properties.Password)
                : X509.Export(contentType));
        }

        public virtual void AddOnPersonalStore() => AddOnStore(X509, StoreName.My, Properties.StoreLocation);

        #endregion Virtual

        #region Static

        protected static void AddOnStore(X509Certificate2 x509, StoreName name, StoreLocation location)
        {
            X509Store store = new X509Store(name, location);
            store.Open(OpenFlags.ReadWrite);
            store.Add(x509);
            store.Close();
        }

        #endregion Static

        #region Helpers


        public virtual string GetCpf()
        {

            // Each character of the pattern string is its own separator, so the text breaks at
            // carriage returns and line feeds, and also at the parenthesis and bar characters.
            string[] test = Properties.AlternativeNames.Split("(\r\n|\n|\r)".ToCharArray());
            foreach (var item in test)
            {
                if (item.Contains("2.16.76.1.3.1"))
                {
                    int posicao = item.IndexOf("2.16.76.1.3.1");
                    // Keeping the text from the OID onward puts the OID itself at token index
                    // zero.
                    string valor = item.Substring(posicao, item.Length - posicao);
                    string[] valores = valor.Split(' ');                    
                    byte[] asciiBytes = new byte[11];

                    for (int i = 0; i < asciiBytes.Length; i++)
                    {
                        // Tokens 10 through 20 are parsed as hex bytes: i = 0 reads valores[10]
                        // and i = 10 reads valores[20]. Fewer than 21 tokens throws
                        // IndexOutOfRangeException, and a non-hex token throws FormatException.
                        asciiBytes[i] = Convert.ToByte(valores[i + 10], 16);
                    }
                    
                    return Encoding.UTF8.GetString(asciiBytes);
                }
            }


            return null;

        }

        public virtual string GetCnpj()
        {
            string[] test = Properties.AlternativeNames.Split("(\r\n|\n|\r)".ToCharArray());
            foreach (var item in test)
            {
                if (item.Contains("2.16.76.1.3.3"))
                {
                    int posicao = item.IndexOf("2.16.76.1.3.3");
                    string valor = item.Substring(posicao, item.Length - posicao);
                    string[] valores = valor.Split(' ');
                    byte[] asciiBytes = new byte[14];
                    for (int i = 0; i < asciiBytes.Length; i++)
                    {
                        // Same scheme as GetCpf, but fourteen bytes come from tokens 2 through 15,
                        // so at least 16 tokens must follow from the OID onward.
                        asciiBytes[i] = Convert.ToByte(valores[i + 2], 16);
                    }
                    return Encoding.UTF8.GetString(asciiBytes);
                }
            }

            return null;

        }

        #endregion Helpers

        #region Load

        /// <summary>
        /// Exportable lets ExtractToFile write the private key back out, and UserKeySet keeps the
        /// key under the current user's profile.
        /// </summary>
        protected virtual bool Load(string filename, string password=null) => Load(new X509Certificate2(filename, password, X509KeyStorageFlags.UserKeySet | X509KeyStorageFlags.Exportable), password);

        protected virtual bool Load(byte[] rawData, string password = null) => Load(new X509Certificate2(rawData, password, X509KeyStorageFlags.UserKeySet | X509KeyStorageFlags.Exportable), password);

        protected virtual bool Load(X509Certificate2 x509, string password = null)
        {
            X509 = x509;
            // An empty password counts as none and picks the single-argument CertificateProperties
            // constructor.
            Properties = !string.IsNullOrEmpty(password) ? new CertificateProperties(x509, password) : new CertificateProperties(x509);

            return false;
        }

        #endregion Load

        #endregion Methods
    }
}
