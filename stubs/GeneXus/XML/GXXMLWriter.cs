// Stand-in for the GeneXus runtime (see shared/design.md): writing XML text element by element, names
// as given (with or without a prefix). WriteElement writes a whole element whose attributes may still
// follow it; a namespace is declared where it is not yet in scope. Close ends the elements left open and
// hands the text on: to the file (Open), the HTTP request body (OpenRequest), or ResultingString.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GeneXus.Http.Client;
using GeneXus.Utils;

namespace GeneXus.XML
{
	public partial class GXXMLWriter
	{
		sealed class Element
		{
			public string Name;
			public Dictionary<string, string> Namespaces = new Dictionary<string, string>();
		}

		readonly string baseDirectory;
		readonly Stack<Element> open = new Stack<Element>();
		StringBuilder text = new StringBuilder();
		Action<string> sink;
		bool tagOpen;
		string pendingValue;

		public GXXMLWriter(string baseDirectory)
		{
			this.baseDirectory = baseDirectory ?? "";
		}

		public GXXMLWriter() : this("")
		{
		}

		/// <summary>Starts a document whose text Close hands to sink.</summary>
		internal short OpenTo(Action<string> sink)
		{
			text = new StringBuilder();
			open.Clear();
			tagOpen = false;
			pendingValue = null;
			this.sink = sink;
			ErrCode = 0;
			ErrDescription = "";
			return 0;
		}

		/// <summary>Writes into that file (UTF-8), relative names from the folder the writer was made with.</summary>
		public short Open(string fileName)
		{
			string path = GxFile.Resolve(baseDirectory, fileName);
			return OpenTo(t => File.WriteAllText(path, t, new UTF8Encoding(false)));
		}

		public short OpenToString() => OpenTo(null);

		/// <summary>Writes the body of the request that the client sends next.</summary>
		public short OpenRequest(IGxHttpClient client) => OpenTo(client.AddString);

		/// <summary>The text written so far.</summary>
		public string ResultingString => text.ToString();

		public short WriteStartDocument(string encoding, int standalone)
		{
			string enc = "";
			try
			{
				enc = " encoding=\"" + Encoding.GetEncoding(encoding.Trim()).WebName.ToUpperInvariant() + "\"";
			}
			catch (ArgumentException)
			{
			}
			text.Append("<?xml version=\"1.0\"" + enc + (standalone == 1 ? " standalone=\"yes\"" : "") + "?>");
			return 0;
		}

		/// <summary>Ends the element that WriteElement left open for its attributes.</summary>
		void EndPending()
		{
			if (pendingValue == null)
				return;
			string value = pendingValue;
			pendingValue = null;
			if (value.Length > 0)
				CloseTag().Append(Escape(value, false));
			EndTop();
		}

		StringBuilder CloseTag()
		{
			if (tagOpen)
				text.Append('>');
			tagOpen = false;
			return text;
		}

		void EndTop()
		{
			Element e = open.Pop();
			if (tagOpen)
				text.Append("/>");
			else
				text.Append("</").Append(e.Name).Append('>');
			tagOpen = false;
		}

		void Settle()
		{
			EndPending();
			CloseTag();
		}

		public short WriteStartElement(string name)
		{
			Settle();
			text.Append('<').Append(name);
			open.Push(new Element { Name = name });
			tagOpen = true;
			return 0;
		}

		/// <summary>A whole element with that text; attributes written right after it are its own.</summary>
		public short WriteElement(string name, string value)
		{
			WriteStartElement(name);
			pendingValue = value ?? "";
			return 0;
		}

		string PrefixOf(string ns)
		{
			foreach (Element e in open)
			{
				foreach (KeyValuePair<string, string> d in e.Namespaces)
				{
					if (d.Value == ns && UriOf(d.Key) == ns)
						return d.Key;
				}
			}
			return null;
		}

		string UriOf(string prefix)
		{
			foreach (Element e in open)
			{
				string uri;
				if (e.Namespaces.TryGetValue(prefix, out uri))
					return uri;
			}
			return null;
		}

		/// <summary>An element prefix:name in that namespace (no prefix: the default namespace).</summary>
		public short WriteNSStartElement(string name, string prefix, string ns)
		{
			prefix = prefix ?? "";
			bool declared = UriOf(prefix) == ns;
			WriteStartElement(prefix.Length > 0 ? prefix + ":" + name : name);
			if (!declared)
				WriteAttribute(prefix.Length > 0 ? "xmlns:" + prefix : "xmlns", ns);
			return 0;
		}

		/// <summary>A whole element in that namespace, with the prefix in scope for it (else declared as default).</summary>
		public short WriteNSElement(string name, string ns, string value)
		{
			string prefix = PrefixOf(ns);
			WriteElement(string.IsNullOrEmpty(prefix) ? name : prefix + ":" + name, value);
			if (prefix == null)
				WriteAttribute("xmlns", ns);
			return 0;
		}

		public short WriteAttribute(string name, string value)
		{
			if (!tagOpen)
				return 1;
			if (name == "xmlns" || name.StartsWith("xmlns:"))
				open.Peek().Namespaces[name.Length > 5 ? name.Substring(6) : ""] = value ?? "";
			text.Append(' ').Append(name).Append("=\"").Append(Escape(value, true)).Append('"');
			return 0;
		}

		/// <summary>Text written as it is (XML already).</summary>
		public short WriteRawText(string value)
		{
			Settle();
			text.Append(value);
			return 0;
		}

		/// <summary>Ends the last element that WriteStartElement began (after the one WriteElement wrote).</summary>
		public short WriteEndElement()
		{
			EndPending();
			if (open.Count == 0)
				return 1;
			EndTop();
			return 0;
		}

		/// <summary>Ends the open elements and hands the text on.</summary>
		public short Close()
		{
			EndPending();
			while (open.Count > 0)
				EndTop();
			Action<string> s = sink;
			sink = null;
			try
			{
				s?.Invoke(text.ToString());
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				ErrCode = 1;
				ErrDescription = e.Message;
			}
			return ErrCode;
		}

		/// <summary>1 when the file could not be written (Close), with the reason.</summary>
		public short ErrCode { get; private set; }

		public string ErrDescription { get; private set; } = "";

		static string Escape(string s, bool attribute)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in s ?? "")
			{
				switch (c)
				{
					case '&': sb.Append("&amp;"); break;
					case '<': sb.Append("&lt;"); break;
					case '>': sb.Append("&gt;"); break;
					case '"': sb.Append(attribute ? "&quot;" : "\""); break;
					case '\r': sb.Append(attribute ? "&#xD;" : "\r"); break;
					case '\n': sb.Append(attribute ? "&#xA;" : "\n"); break;
					default: sb.Append(c); break;
				}
			}
			return sb.ToString();
		}
	}
}
