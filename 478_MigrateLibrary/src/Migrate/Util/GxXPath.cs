/*
 * Wraps an XmlDocument so callers can load an XML string, read node texts by XPath and narrow the
 * scope to a chosen set of nodes. LoadXml parses the string and keeps a copy of it. Navigate
 * copies the matched nodes into a fragment, and later GetList, Get and GetXml calls run against
 * that fragment. BackToXmlRoot reparses the kept string to return to the whole document. Get
 * changes meaning while navigating: the index picks a fragment child instead of an XPath match.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

namespace Migrate.Util {
    public class GxXPath {
        private XmlDocument _document;
        private string _firstXml;
        /// <summary>
        /// When true, queries use _fragment instead of _document.
        /// </summary>
        private bool _navigating = false;
        private XmlDocumentFragment _fragment;

        /// <summary>
        /// Gives the node that every query starts from. It is null before the first LoadXml.
        /// </summary>
        private XmlNode getCurrentElement() {
            if (this._navigating) {
                return this._fragment;
            } else {
                return this._document;
            }
        }

        /// <summary>
        /// Verifica se é null antes de mandar carregar um XML.
        /// </summary>
        public void LoadXml(string xml) {
            if (xml == null || xml.Length == 0) {
                throw new ArgumentException("A string XML não pode ser nula ou vazia.");
            }

            try {
                // Kept so that BackToXmlRoot can rebuild the document after Navigate has replaced
                // it.
                this._firstXml = xml;
                this._document = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched during parsing.
                this._document.XmlResolver = null;
                this._document.LoadXml(xml);
                this._fragment = null;
                this._navigating = false;
            }
            catch (XmlException e) {
                // Puts the parser's line and position into the message while keeping the original
                // exception as the inner one.
                throw new XmlException(string.Format("Erro na linha {0} posição {1}: {2}", e.LineNumber, e.LinePosition, e.Message), e);
            }
            catch (Exception e) {
                throw e;
            }
        }

        public string GetXml() {
            if (this.getCurrentElement() == null)
                return ("");

            return this.getCurrentElement().OuterXml;
        }

        public List<string> GetList(string xpath) {
            if (xpath == null) {
                throw new ArgumentNullException("xpath");
            }

            try {
                XmlNode element = this.getCurrentElement();
                if (element != null) {
                    XmlNodeList nodes = element.SelectNodes(xpath);
                    List<string> retorno = new List<string>();

                    if (nodes != null) {
                        foreach (XmlNode node in nodes) {
                            // InnerText joins the text of all descendants, so an element match
                            // yields its whole text content.
                            retorno.Add(node.InnerText);
                        }
                    }
                    return retorno;
                }

            }
            catch (XPathException e) {
                throw new XPathException("Este xPath não é válido: " + e.Message, e);
            }
            catch (Exception e) {
                throw e;
            }

            // Reached only when there is no current node, that is, before any LoadXml.
            return new List<String>();
        }

        public string Get(string xpath, int index) {
            if (xpath == null) {
                throw new ArgumentNullException("xpath");
            }

            try {
                XmlNode element = this.getCurrentElement();
                if (element != null) {
                    XmlNode node;
                    if (!this._navigating) {
                        XmlNodeList nodes = element.SelectNodes(xpath);
                        // An out-of-range index gives null here, and the method then returns
                        // "node_null".
                        node = nodes[index];
                    }
                    else {
                        XmlDocumentFragment frag = (XmlDocumentFragment)element;
                        XmlNode node_pai = frag.ChildNodes[index];

                        XmlDocument child_doc = new XmlDocument();
                        // Reparsing the child makes it the root element, so the XPath is evaluated
                        // from that copy. For example, with three <item> children,
                        // Get("item/name", 1) reads the name inside the second item.
                        child_doc.LoadXml(node_pai.OuterXml);

                        node = child_doc.SelectSingleNode(xpath);
                    }
                    if (node != null) {
                        return node.InnerText;
                    }

                    // The sentinel strings let callers tell "no match" apart from "nothing
                    // loaded".
                    return ("node_null");

                }

                return ("doc_null");

            }
            catch (XPathException e) {
                throw new XPathException("Este xPath não é válido: " + e.Message, e);
            }
            catch (Exception e) {
                throw e;
            }
        }

        public int Navigate(string xpath) {
            if (xpath == null) {
                throw new ArgumentNullException("xpath");
            }

            try {
                XmlNode element = this.getCurrentElement();
                if (element != null) {
                    XmlNodeList nodes = element.SelectNodes(xpath);
                    // The fragment belongs to a new empty document, so the loaded tree is dropped
                    // here. Calling Navigate again narrows the current fragment further.
                    this._document = new XmlDocument();
                    this._fragment = this._document.CreateDocumentFragment();

                    foreach (XmlNode node in nodes) {
                        // Appending OuterXml text copies the nodes, so the fragment holds no links
                        // back to the source tree.
                        this._fragment.InnerXml += node.OuterXml;
                    }

                    this._navigating = true;

                    // Returns the number of matches, or -1 when nothing has been loaded.
                    return nodes.Count;

                }

                return -1;

            }
            catch (XPathException e) {
                throw new XPathException("Este xPath não é válido: " + e.Message, e);
            }
            catch (Exception e) {
                throw e;
            }
        }

        public void BackToXmlRoot() {
            this._document = new XmlDocument();
            this._document.XmlResolver = null;
            this._fragment = null;

            // This needs an earlier LoadXml, because only LoadXml sets _firstXml.
            this._document.LoadXml(this._firstXml);

            this._navigating = false;
        }
    }
}
