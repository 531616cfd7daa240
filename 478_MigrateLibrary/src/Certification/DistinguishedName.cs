/*
 * Holds the subject name parts of a certificate as separate fields, filled from a certificate's
 * Subject string and written back out as a comma-separated X.500 string. Load passes the subject
 * to DN and copies each recognized component into its field. ToString rebuilds the string in a
 * fixed attribute order with quoting, and ToCertEnroll encodes that string for a CertEnroll
 * request.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using CERTENROLLLib;
using CPI.DirectoryServices;

namespace Migrate.Library.Certification
{
    public class DistinguishedName
    {
        public virtual string CommonName { get; set; }
        public virtual string Locality { get; set; }
        public virtual string StateProvince { get; set; }
        public virtual string Organization { get; set; }
        public virtual string OrganizationalUnit { get; set; }
        public virtual string Country { get; set; }
        public virtual string Street { get; set; }
        public virtual string SerialNumber { get; set; }

        public DistinguishedName() { }

        public DistinguishedName(X509Certificate2 x509)
        {
            Load(x509);
        }

        /// <summary>
        /// Returns false when the subject is empty or DN yields no RDNs; otherwise returns true
        /// even if no components matched.
        /// </summary>
        public virtual bool Load(X509Certificate2 x509)
        {
            if (string.IsNullOrEmpty(x509.Subject)) return false;
            var dn = new DN(x509.Subject);
            if (dn?.RDNs == null) return false;
            foreach (RDN rdn in dn.RDNs)
            {
                // Null RDNs and components without a type are skipped rather than failing the
                // whole load.
                if (rdn?.Components == null) continue;
                foreach (RDNComponent c in rdn.Components)
                {
                    if (string.IsNullOrEmpty(c?.ComponentType)) continue;
                    // Component types other than those listed are ignored. When a type repeats,
                    // such as two OU values, the last one read is kept. Both ST and S fill
                    // StateProvince.
                    switch (c.ComponentType)
                    {
                        case "CN":
                            CommonName = c.ComponentValue;
                            break;
                        case "L":
                            Locality = c.ComponentValue;
                            break;
                        case "ST":
                        case "S":
                            StateProvince = c.ComponentValue;
                            break;
                        case "O":
                            Organization = c.ComponentValue;
                            break;
                        case "OU":
                            OrganizationalUnit = c.ComponentValue;
                            break;
                        case "C":
                            Country = c.ComponentValue;
                            break;
                        case "STREET":
                            Street = c.ComponentValue;
                            break;
                        case "SERIALNUMBER":
                            SerialNumber = c.ComponentValue;
                            break;
                        default:
                            break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Wraps the value in double quotes when it has leading or trailing spaces or a special
        /// character, escaping inner quotes with a backslash, so "Acme, Inc" becomes "\"Acme,
        /// Inc\"".
        /// </summary>
        private string QuoteRDN(string rdn)
        {
            return (rdn.StartsWith(" ") || rdn.EndsWith(" ") || rdn.Contains(",") || rdn.Contains("+") || rdn.Contains("=") || rdn.Contains("\"") || rdn.Contains("\n") || rdn.Contains("<") || rdn.Contains(">") || rdn.Contains("#") || rdn.Contains(";") || rdn.Contains("'")) ?
                ("\"" + rdn.Replace("\"", "\\\"") + "\"") : rdn;
        }

        /// <summary>
        /// Encodes the X500 form of ToString using the CertEnroll X.500 string syntax, so quoting
        /// from QuoteRDN must fit that syntax.
        /// </summary>
        public CX500DistinguishedName ToCertEnroll()
        {
            CX500DistinguishedName dn = new CX500DistinguishedName();
            dn.Encode(this.ToString(DistinguishedNameFormat.NameX500), X500NameFlags.XCN_CERT_X500_NAME_STR);
            return dn;
        }

        public override string ToString() => ToString(DistinguishedNameFormat.NameX500);
        /// <summary>
        /// Only None, NameX500 and SimpleName are supported; any other format throws
        /// NotImplementedException.
        /// </summary>
        public virtual string ToString(DistinguishedNameFormat format)
        {
            var sb = new StringBuilder();
            string RDNSeparator;
            string RDNValueSeparator;
            string NullValue;
            switch (format)
            {
                case DistinguishedNameFormat.None:
                case DistinguishedNameFormat.NameX500:
                    NullValue = string.Empty;
                    RDNValueSeparator = "=";
                    RDNSeparator = ", ";
                    break;
                case DistinguishedNameFormat.SimpleName:
                    NullValue = string.Empty;
                    RDNValueSeparator = string.Empty;
                    RDNSeparator = ", ";
                    break;
                default:
                    throw new NotImplementedException();
            }
            // Skips null or empty values and adds the separator only after the first written part.
            // For SimpleName the "CN=" style prefix is omitted, so CommonName "host" and
            // Organization "Org" give "CN=host, O=Org" or "host, Org".
            var AppendRDN = new Action<string, string>((name, rdn) =>
            {
                if (!string.IsNullOrEmpty(rdn))
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(RDNSeparator);
                    }
                    if (!string.IsNullOrEmpty(RDNValueSeparator))
                    {
                        sb.Append(name + RDNValueSeparator);
                    }
                    sb.Append(QuoteRDN(rdn));
                }
            });

            // Output order is fixed regardless of the order the subject was read in, so a round
            // trip through Load and ToString can reorder attributes.
            AppendRDN("CN", this.CommonName);
            AppendRDN("L", this.Locality);
            AppendRDN("ST", this.StateProvince);
            AppendRDN("O", this.Organization);
            AppendRDN("OU", this.OrganizationalUnit);
            AppendRDN("C", this.Country);
            AppendRDN("STREET", this.Street);
            AppendRDN("SERIALNUMBER", this.SerialNumber);
            return sb.ToString();          
        }


    }
}
