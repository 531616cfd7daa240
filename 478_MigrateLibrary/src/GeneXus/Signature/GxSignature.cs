/*
 * Signs and checks XML through the library's Signature class, keeping the settings on the wrapped
 * object and a separate list of transform URIs. AddTransform and RemoveTransform only edit that
 * list. The URIs become transform objects on the wrapped signature at the start of each Assinar
 * call, so add them before signing. CheckSignature does not rebuild the transforms.
 */
using Migrate.Library.Siganture;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.Xml;

namespace Migrate.Library.GeneXus.Signature
{
    public class GxSignature : WrapperGx<Siganture.Signature>
    {
        public string SignatureMethod
        {
            get { return Base.SignatureMethod; }
            set { Base.SignatureMethod = value; }
        }

        public string CanonicalizationMethod
        {
            get { return Base.CanonicalizationMethod; }
            set { Base.CanonicalizationMethod = value; }
        }

        public string DigestMethod
        {
            get { return Base.DigestMethod; }
            set { Base.DigestMethod = value; }
        }

        public string TypeKeyInfo
        {
            get { return Base.TypeKeyInfo; }
            set { Base.TypeKeyInfo = value; }
        }

        public int ErrorCode
        {
            get { return Base.ErrorCode; }
            set { Base.ErrorCode = value; }
        }

        public string ErrorDescription
        {
            get { return Base.ErrorDescription; }
            set { Base.ErrorDescription = value; }
        }

        public string DigestValue
        {
            get { return Base.DigestValue; }
            set { Base.DigestValue = value; }
        }

        /// <summary>
        /// Holds the transform URIs as given, duplicates included; RemoveTransform drops only the
        /// first matching entry.
        /// </summary>
        private System.Collections.Generic.List<string> Transforms { get; set; } = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Every algorithm string, unknown ones included, signs with Algorithm.Sha1, since both the
        /// sha1 case and the default pass it. algorithm must not be null, because ToLower is called
        /// on it.
        /// </summary>
        public string Assinar(string xml, string certBase64, string senha, string tag, bool final, string algorithm, string tagResult)
        {
            SetTransforms();
            switch (algorithm.ToLower())
            {
                case "sha1":
                    return Base.Assinar(xml, certBase64, senha, tag, final, Siganture.Signature.Algorithm.Sha1, tagResult);
                default:
                    return Base.Assinar(xml, certBase64, senha, tag, final, Siganture.Signature.Algorithm.Sha1, tagResult);
            }
        }

        /// <summary>
        /// Overload that passes an empty tagResult.
        /// </summary>
        public string Assinar(string xml, string certBase64, string senha, string tag, bool final, string algorithm)
        {
            return Assinar(xml, certBase64, senha, tag, final, algorithm, "");
        }

        public string AssinarStringSha1(string texto, string certificadoBase64String, string senhaCertificado)
        {
            return Base.AssinarStringSha1(texto, certificadoBase64String, senhaCertificado);
        }

        /// <summary>
        /// Clears Base.Transforms and refills it from the URI list in order, so edits made through
        /// AddTransform or RemoveTransform since the last signing take effect. Matching is exact
        /// and case-sensitive; the http and https forms of each URI are both accepted, and any
        /// other string is skipped without error.
        /// </summary>
        private void SetTransforms()
        {
            Base.Transforms.Clear();
            Transforms.ForEach(x =>
            {
                switch (x)
                {
                    case "http://www.w3.org/2000/09/xmldsig#enveloped-signature":
                    case "https://www.w3.org/2000/09/xmldsig#enveloped-signature":
                        Base.Transforms.Add(new XmlDsigEnvelopedSignatureTransform());
                        break;
                    case "http://www.w3.org/2001/10/xml-exc-c14n#":
                    case "https://www.w3.org/2001/10/xml-exc-c14n#":
                        Base.Transforms.Add(new XmlDsigExcC14NTransform());
                        break;
                    case "http://www.w3.org/TR/2001/REC-xml-c14n-20010315":
                    case "https://www.w3.org/TR/2001/REC-xml-c14n-20010315":
                        Base.Transforms.Add(new XmlDsigC14NTransform());
                        break;
                }
            });
        }

        public void AddTransform(string transform) => Transforms.Add(transform);

        public void RemoveTransform(string transform) => Transforms.Remove(transform);

        /// <summary>
        /// Passes empty strings for the certificate and the password.
        /// </summary>
        public bool CheckSignature(string xmlSigned) => Base.CheckSignature(xmlSigned, "", "");

        public bool CheckSignature(string xmlSigned, string certBase64, string certPass) => Base.CheckSignature(xmlSigned, certBase64, certPass);

    }
}
