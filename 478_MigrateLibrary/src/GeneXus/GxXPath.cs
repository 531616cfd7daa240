/*
 * Holds one parsed XML document and answers XPath queries against it with inner text. LoadXml
 * parses the text and keeps it; Navigate narrows the query context to a fragment of copies of the
 * matched nodes, after which Get picks one of those nodes by index; BackToXmlRoot re-parses the
 * kept text to undo navigation. _navigating decides whether queries run on the document or on the
 * fragment, and LoadXml must come before any query.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

namespace Migrate.Library.GeneXus
{
    public class GxXPath
    {
        private XmlDocument _document;
        /// <summary>
        /// Original XML text, kept so BackToXmlRoot can rebuild the document after Navigate has
        /// replaced it.
        /// </summary>
        private string _firstXml;
        private bool _navigating = false;
        private XmlDocumentFragment _fragment;

        /// <summary>
        /// Query context: the fragment after Navigate, otherwise the document, which is null before
        /// the first LoadXml.
        /// </summary>
        private XmlNode getCurrentElement()
        {
            if (_navigating)
                return _fragment;

            return _document;
        }

        public void LoadXml(string xml)
        {
            if (xml == null || xml.Length == 0)
                throw new ArgumentException("A string XML não pode ser nula ou vazia.");

            try
            {
                _firstXml = xml;
                _document = new XmlDocument();
                _document.LoadXml(xml);
                _fragment = null;
                _navigating = false;
            }
            catch (XmlException ex)
            {
                // Rewraps parse errors so the message carries the line and column where parsing
                // stopped.
                throw new XmlException(string.Format("Erro na linha {0} posição {1}: {2}", ex.LineNumber, ex.LinePosition, ex.Message), ex);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string GetXml()
        {
            if (getCurrentElement() == null)
                return "";

            return getCurrentElement().OuterXml;
        }

        /// <summary>
        /// Returns the inner text of each node the XPath matches in the current context. No match
        /// gives an empty list, and so does calling it before LoadXml.
        /// </summary>
        public List<string> GetList(string xpath)
        {
            if (xpath == null)
                throw new ArgumentNullException("xpath");

            try
            {
                XmlNode node = getCurrentElement();
                if (node != null)
                {
                    XmlNodeList xnl = node.SelectNodes(xpath);
                    List<string> list = new List<string>();
                    if (xnl != null)
                    {
                        foreach (XmlNode xn in xnl)
                        {
                            list.Add(xn.InnerText);
                        }
                    }
                    return list;
                }
            }
            catch (XPathException ex)
            {
                throw new XPathException("Este xPath não é válido: " + ex.Message, ex);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return new List<string>();
        }

        /// <summary>
        /// Outside navigation, index is a zero-based position among the XPath matches. After
        /// Navigate it first picks a fragment child, and the XPath is then evaluated inside that
        /// child. Returns "node_null" when nothing matches and "doc_null" before LoadXml.
        /// </summary>
        public string Get(string xpath, int index)
        {
            if (xpath == null)
                throw new ArgumentNullException("xpath");

            try
            {
                XmlNode node = getCurrentElement();
                if (node != null)
                {
                    XmlNode xn;
                    if (!_navigating)
                    {
                        XmlNodeList xnl = node.SelectNodes(xpath);
                        // XmlNodeList's indexer returns null for an index out of range, and that
                        // case ends in "node_null".
                        xn = xnl[index];
                    }
                    else
                    {
                        XmlDocumentFragment _fragment = (XmlDocumentFragment)node;
                        XmlNode childNode = _fragment.ChildNodes[index];
                        // The chosen child is re-parsed as its own document, so the XPath is
                        // rooted there: after Navigate("//item"), calling Get with "item/name" and
                        // index 1 reads the second item's name.
                        XmlDocument _tmpDocument = new XmlDocument();
                        _tmpDocument.LoadXml(childNode.OuterXml);
                        xn = _tmpDocument.SelectSingleNode(xpath);
                    }

                    if (xn != null)
                    {
                        return xn.InnerText;
                    }
                    else
                    {
                        return "node_null";
                    }

                }
                else
                {
                    return "doc_null";
                }
            }
            catch (XPathException ex)
            {
                throw new XPathException("Este xPath não é válido: " + ex.Message, ex);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the number of matches and switches to navigation mode even when that number is
        /// 0. A second Navigate searches within the current fragment, not the original document.
        /// Returns -1 before LoadXml.
        /// </summary>
        public int Navigate(string xpath)
        {
            if (xpath == null)
                throw new ArgumentNullException("xpath");

            try
            {
                XmlNode node = getCurrentElement();
                if (node != null)
                {
                    XmlNodeList xnl = node.SelectNodes(xpath);
                    _document = new XmlDocument();
                    _fragment = _document.CreateDocumentFragment();
                    foreach (XmlNode xn in xnl)
                    {
                        // Each append re-parses the fragment's whole inner XML, placing the
                        // matched nodes' markup side by side.
                        _fragment.InnerXml += xn.OuterXml;
                    }
                    _navigating = true;
                    return xnl.Count;
                }
                return -1;
            }
            catch (XPathException ex)
            {
                throw new XPathException("Este xPath não é válido: " + ex.Message, ex);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Re-parses the text from the last LoadXml, so it needs a LoadXml call first.
        /// </summary>
        public void BackToXmlRoot()
        {
            _document = new XmlDocument();
            _fragment = null;
            _document.LoadXml(_firstXml);
            _navigating = false;
        }

    }
}
