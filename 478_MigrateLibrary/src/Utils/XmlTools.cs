/*
 * Edits XML given as a string and returns a string: it adds a text element or an XML fragment
 * under the first element with a given tag name, and clears namespace declarations. ClearXmlBase64
 * applies the same clearing to Base64-encoded UTF-8 XML. RemoveXmlns gives elements without a
 * namespace their parent's namespace, so added nodes do not carry xmlns="" in the output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Migrate.Library.Utils
{
    public static class XmlTools
    {
        public static string AddTag(string xml, string parent, string tag, string value)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.PreserveWhitespace = false;
            xDoc.LoadXml(xml);

            // The new element takes the parent's namespace so it is written without an xmlns="" of
            // its own; the value is escaped as text.
            XmlNode nodeTag = xDoc.CreateElement(tag, xDoc.GetElementsByTagName(parent)[0].NamespaceURI);
            nodeTag.InnerText = value;

            xDoc.GetElementsByTagName(parent)[0].AppendChild(nodeTag);

            //remove xmlns duplicado
            xDoc.DocumentElement.RemoveAttribute("xmlns");

            //obtém o XML gerado a partir da classe XMLDocument
            return xDoc.OuterXml;
        }

        public static string AddTagNode(string xml, string parent, string node)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.PreserveWhitespace = false;
            xDoc.LoadXml(xml);

            // Captura o No raiz do xml a ser alterado
            XmlNode parentNode = xDoc.GetElementsByTagName(parent)[0];

            XmlTextReader sr = new XmlTextReader(new StringReader(node));
            // The reader for the fragment resolves no external entities or documents.
            sr.XmlResolver = null;

            // Pega todos os nos do novo registro, que deseja inserir no xml 
            XmlNode newChild = xDoc.ReadNode(sr);

            parentNode.AppendChild(newChild);


            return RemoveXmlns(xDoc.OuterXml);
        }

        public static string ClearXmlBase64(string textBase64)
        {
            byte[] datab = Convert.FromBase64String(textBase64);
            string strXML = Encoding.UTF8.GetString(datab);

            strXML = RemoveXmlns(strXML);

            byte[] buffer = Encoding.UTF8.GetBytes(strXML);

            return Convert.ToBase64String(buffer);
        }

        private static String RemoveXmlns(string input)
        {
            XmlTextReader reader = new XmlTextReader(new StringReader(input));
            reader.XmlResolver = null;
            XDocument doc = XDocument.Load(reader);

            // Descendants come in document order, so a parent is renamed before its children read
            // its namespace. Example: <a xmlns="urn:x"><b xmlns=""/></a> puts b in urn:x, written
            // as <b />.
            foreach (var elem in doc.Root.Descendants().Where(p => p.Name.NamespaceName == ""))
            {
                elem.Attributes("xmlns").Remove();
                elem.Name = elem.Parent.Name.Namespace + elem.Name.LocalName;
            }

            // The result has no indentation and, as XDocument.ToString output, no XML declaration.
            return doc.ToString(SaveOptions.DisableFormatting);
        }
    }
}
