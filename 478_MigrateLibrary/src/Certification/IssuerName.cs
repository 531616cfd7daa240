/*
 * Holds the common name, locality, organization, organizational unit and country of a
 * certificate's issuer and renders them back as a name string. Load parses the issuer
 * distinguished name through the DN type and copies the recognized components into the properties.
 * ToString then emits whichever properties are non-empty in a fixed order, quoting values that
 * contain special characters. The properties are settable, so ToString also works on values filled
 * in by hand without Load.
 */
using CPI.DirectoryServices;
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace Migrate.Library.Certification
{
    public class IssuerName
    {
        #region Properties

        public virtual string CommonName { get; set; }

        public virtual string Locality { get; set; }

        public virtual string Organization { get; set; }

        public virtual string OrganizationalUnit { get; set; }

        public virtual string Country { get; set; }

        #endregion Properties

        #region Constructors

        public IssuerName()
        {
        }

        public IssuerName(X509Certificate2 x509)
        {
            Load(x509);
        }

        #endregion Constructors

        #region Methods

        public virtual bool Load(X509Certificate2 x509)
        {
            // Returns false, leaving every property untouched, when the certificate subject is
            // empty.
            if (string.IsNullOrEmpty(x509.Subject))
                return false;

            DN issuerDN = new DN(x509.Issuer);
            if (issuerDN?.RDNs == null)
                return false;

            // A repeated attribute overwrites the earlier one, so with two OU components only the
            // one the DN lists last is kept. Types other than the five handled here, such as ST,
            // are ignored.
            foreach (RDN issuerRDN in issuerDN.RDNs)
            {
                if (issuerRDN?.Components == null)
                    continue;

                foreach (RDNComponent issuerRDNComponent in issuerRDN.Components)
                {
                    if (string.IsNullOrEmpty(issuerRDNComponent?.ComponentType))
                        continue;

                    switch (issuerRDNComponent.ComponentType)
                    {
                        case "CN":
                            CommonName = issuerRDNComponent.ComponentValue;
                            break;

                        case "L":
                            Locality = issuerRDNComponent.ComponentValue;
                            break;

                        case "O":
                            Organization = issuerRDNComponent.ComponentValue;
                            break;

                        case "OU":
                            OrganizationalUnit = issuerRDNComponent.ComponentValue;
                            break;

                        case "C":
                            Country = issuerRDNComponent.ComponentValue;
                            break;
                    }
                }
            }

            // True even when no component matched, in which case every property stays null.
            return true;
        }

        private string QuoteRDN(string rdn)
        {
            // Values with leading or trailing spaces or any separator-like character are wrapped
            // in double quotes, with inner quotes escaped by a backslash. So Acme, Inc becomes
            // "Acme, Inc", while Root CA stays unquoted.
            return rdn.StartsWith(" ") || rdn.EndsWith(" ") || rdn.Contains(",") || rdn.Contains("+") || rdn.Contains("=") ||
                   rdn.Contains("\"") || rdn.Contains("\n") || rdn.Contains("<") || rdn.Contains(">") || rdn.Contains("#") || rdn.Contains(";") || rdn.Contains("'")
                ? "\"" + rdn.Replace("\"", "\\\"") + "\""
                : rdn;
        }

        #region Override

        public override string ToString() => ToString(IssuerNameFormat.NameX500);

        public virtual string ToString(IssuerNameFormat format)
        {
            string RDNSeparator;
            string RDNValueSeparator; 

            var sb = new System.Text.StringBuilder();
            string whiteSpace;

            switch (format)
            {
                case IssuerNameFormat.None:
                // None and NameX500 produce TYPE=value pairs, for example CN=Root CA, O=Example,
                // C=US.
                case IssuerNameFormat.NameX500:
                    whiteSpace = string.Empty;
                    RDNValueSeparator = "=";
                    RDNSeparator = ", ";
                    break;

                case IssuerNameFormat.SimpleName:
                    whiteSpace = string.Empty;
                    // An empty value separator makes Append skip the attribute names, so the same
                    // issuer renders as Root CA, Example, US.
                    RDNValueSeparator = string.Empty;
                    RDNSeparator = ", ";
                    break;

                default:
                    // Any other IssuerNameFormat value is rejected with NotImplementedException.
                    throw new NotImplementedException();
            }


            Action<string, string> Append = ((string name, string rdn) =>
            {
                // Null or empty properties are skipped entirely. The separator is written only
                // once something precedes it, so no leading or doubled commas appear.
                if (!string.IsNullOrEmpty(rdn))
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(RDNSeparator);
                    }

                    if (!string.IsNullOrEmpty(RDNValueSeparator))
                    {
                        sb.Append(name + RDNValueSeparator + whiteSpace);
                    }

                    sb.Append(QuoteRDN(rdn));
                }
            });

            // The output order is always CN, L, O, OU, C, whatever order the components had in the
            // parsed name.
            Append("CN", CommonName);
            Append("L", Locality);
            Append("O", Organization);
            Append("OU", OrganizationalUnit);
            Append("C", Country);

            return sb.ToString();
        }

        #endregion Override

        #endregion Methods
    }
}
