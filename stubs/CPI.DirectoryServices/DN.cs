// Stand-in for CPI.DirectoryServices (no registry serves it): parses a distinguished name such as
// "CN=Ana, O=\"Acme, Inc\", C=BR" into its relative names (RDNs) and their type=value components,
// following RFC 4514: ',' or ';' separate RDNs, '+' joins components, values may be quoted and use
// backslash escapes (\, or \2C).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace CPI.DirectoryServices
{
    public class DN
    {
        public IList<RDN> RDNs { get; } = new List<RDN>();

        public DN(string dnString)
        {
            if (dnString == null) throw new ArgumentNullException(nameof(dnString));
            var components = new List<RDNComponent>();
            var type = new StringBuilder();
            var value = new StringBuilder();
            bool inValue = false, quoted = false, wasQuoted = false;
            int lastSignificant = 0;

            Action endComponent = () =>
            {
                if (!inValue && type.ToString().Trim().Length == 0) return;
                if (!inValue) throw new ArgumentException("Invalid distinguished name: " + dnString);
                string v = value.ToString(0, lastSignificant);
                components.Add(new RDNComponent(type.ToString().Trim(), wasQuoted ? v : v.TrimStart()));
                type.Clear(); value.Clear();
                inValue = wasQuoted = false;
                lastSignificant = 0;
            };

            for (int i = 0; i < dnString.Length; i++)
            {
                char c = dnString[i];
                if (!inValue)
                {
                    if (c == '=') inValue = true;
                    else if (c == ',' || c == ';' || c == '+') throw new ArgumentException("Invalid distinguished name: " + dnString);
                    else type.Append(c);
                }
                else if (c == '\\' && i + 1 < dnString.Length)
                {
                    int code;
                    if (i + 2 < dnString.Length && int.TryParse(dnString.Substring(i + 1, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code))
                    {
                        value.Append((char)code);
                        i += 2;
                    }
                    else value.Append(dnString[++i]);
                    lastSignificant = value.Length;
                }
                else if (c == '"' && (quoted || value.ToString().Trim().Length == 0))
                {
                    if (!quoted) value.Clear();
                    quoted = !quoted;
                    wasQuoted = true;
                    lastSignificant = value.Length;
                }
                else if (quoted)
                {
                    value.Append(c);
                    lastSignificant = value.Length;
                }
                else if (c == ',' || c == ';' || c == '+')
                {
                    endComponent();
                    if (c != '+')
                    {
                        RDNs.Add(new RDN(components));
                        components = new List<RDNComponent>();
                    }
                }
                else
                {
                    value.Append(c);
                    if (!char.IsWhiteSpace(c)) lastSignificant = value.Length;
                }
            }
            if (quoted) throw new ArgumentException("Invalid distinguished name: " + dnString);
            endComponent();
            if (components.Count > 0) RDNs.Add(new RDN(components));
        }
    }

    public class RDN
    {
        public IList<RDNComponent> Components { get; }

        public RDN(IList<RDNComponent> components)
        {
            Components = components;
        }
    }

    public class RDNComponent
    {
        public string ComponentType { get; }
        public string ComponentValue { get; }

        public RDNComponent(string componentType, string componentValue)
        {
            ComponentType = componentType;
            ComponentValue = componentValue;
        }
    }
}
