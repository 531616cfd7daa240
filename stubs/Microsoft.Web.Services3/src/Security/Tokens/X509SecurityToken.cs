// Stand-in for WSE 3.0's Microsoft.Web.Services3.Security.Tokens.X509SecurityToken (no registry serves
// WSE): an X.509 token whose AttachedReference is a KeyInfo holding a WS-Security
// SecurityTokenReference that points at the token's BinarySecurityToken by its Id.
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Microsoft.Web.Services3.Security.Tokens
{
    public class X509SecurityToken
    {
        private const string Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private const string X509v3 = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";

        public string Id { get; set; }

        /// <summary>The certificate itself travels in the caller's BinarySecurityToken; the reference needs only Id.</summary>
        public X509SecurityToken(X509Certificate2 certificate)
        {
        }

        public KeyInfo AttachedReference
        {
            get
            {
                XmlDocument doc = new XmlDocument();
                XmlElement str = doc.CreateElement("wsse", "SecurityTokenReference", Wsse);
                XmlElement reference = doc.CreateElement("wsse", "Reference", Wsse);
                reference.SetAttribute("URI", "#" + Id);
                reference.SetAttribute("ValueType", X509v3);
                str.AppendChild(reference);
                KeyInfo keyInfo = new KeyInfo();
                keyInfo.AddClause(new KeyInfoNode(str));
                return keyInfo;
            }
        }
    }
}
