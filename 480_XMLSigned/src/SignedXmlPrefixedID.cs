/*
 * Extends SignedXml so references can point at elements identified by a wsu:Id attribute, which
 * the base Id lookup does not search. GetIdElement tries the base class first and then queries the
 * document with an XPath expression in the wsu namespace.
 */
using System;
using System.Security.Cryptography.Xml;
using System.Xml;

public class SignedXmlPrefixedID : SignedXml
{
   public SignedXmlPrefixedID(XmlDocument xml) : base(xml) { }
   public SignedXmlPrefixedID(XmlElement xml) : base(xml) { }
   public override XmlElement GetIdElement(XmlDocument document, string idValue)
   {
      XmlElement retVal = base.GetIdElement(document, idValue);
      if (null == retVal && (idValue == null || idValue.IndexOf('"') < 0))
      {
         XmlNamespaceManager xnm = new XmlNamespaceManager(document.NameTable);
         //add more prefix here if enveloped data contain more complex element  
         xnm.AddNamespace("wsu", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
         retVal = document.SelectSingleNode("//*[@wsu:Id=\"" + idValue + "\"]", xnm) as XmlElement;
      }
      return retVal;
   }
}
