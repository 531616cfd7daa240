// Stand-in for the GeneXus runtime (see shared/design.md): what a generated SOAP service (a web
// procedure answering a SOAP envelope) calls to read its parameters out of the request and write its
// results into the response. The reader already resolves each element's namespace, so the prefixes
// in context only record the declarations seen so far.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using GeneXus.XML;

namespace GeneXus.XML
{
	public partial class GXXMLReader
	{
		/// <summary>The namespace declarations (prefix, namespace; "" for the default one) of the current element.</summary>
		internal IEnumerable<KeyValuePair<string, string>> NamespaceDeclarations()
		{
			XElement e = Current?.Element;
			if (e == null)
				return Enumerable.Empty<KeyValuePair<string, string>>();
			return e.Attributes().Where(a => a.IsNamespaceDeclaration)
				.Select(a => new KeyValuePair<string, string>(a.Name.Namespace == XNamespace.None ? "" : a.Name.LocalName, a.Value));
		}
	}
}

namespace GeneXus.Http
{
	public partial class GXHttpHandler
	{
		Dictionary<string, string> soapPrefixes = new Dictionary<string, string>();

		/// <summary>Adds the namespace declarations of the reader's current element to the prefixes in context.</summary>
		public void SetPrefixesFromReader(GXXMLReader reader)
		{
			foreach (KeyValuePair<string, string> p in reader.NamespaceDeclarations())
				soapPrefixes[p.Key] = p.Value;
		}

		public Dictionary<string, string> GetPrefixesInContext() => soapPrefixes;
	}
}

namespace GeneXus.Utils
{
	public partial class GxUserType
	{
		Dictionary<string, string> xmlPrefixes;

		/// <summary>The prefixes in context where this SDT's element starts, with the reader's own declarations there.</summary>
		public void SetPrefixes(Dictionary<string, string> prefixes, GXXMLReader reader)
		{
			xmlPrefixes = new Dictionary<string, string>(prefixes);
			foreach (KeyValuePair<string, string> p in reader.NamespaceDeclarations())
				xmlPrefixes[p.Key] = p.Value;
		}

		/// <summary>
		/// Fills this SDT from the reader's current element (named sName) and leaves the reader on its end:
		/// 1 when it was read, -1 when its content is no such SDT.
		/// </summary>
		public short readxml(GXXMLReader reader, string sName)
		{
			string xml = reader.ReadRawXML();
			return (short)(FromXml(xml, null, sName, "") ? 1 : -1);
		}

		/// <summary>Writes this SDT as one element named sName in the namespace sNameSpace.</summary>
		public void writexml(GXXMLWriter writer, string sName, string sNameSpace)
		{
			writer.WriteRawText(ToXml(false, false, sName, sNameSpace));
		}
	}
}
