// Stand-in for the GeneXus runtime (see shared/design.md): reading XML node by node (System.Xml). The
// nodes are element starts (NodeType 1) and ends (2), and text (4) only between child elements; an
// element holding text alone is "simple" (IsSimple 1) and its start and end nodes carry that text as Value
// (readers that walk an element's children take the value at either node of a child).
// Comments, processing instructions and blanks between elements are skipped. Read and ReadType give 1
// while there is a node and 0 at the end; a document that is not well-formed XML, or that breaks the
// schema (AddSchema, ValidationType 1), or whose schema could not be loaded, sets ErrCode 1 and ErrDescription.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using GeneXus.Utils;

namespace GeneXus.XML
{
	public partial class GXXMLReader
	{
		sealed class Node
		{
			public short Type;
			public XElement Element;
			public string Value = "";
			public int End;
		}

		readonly string baseDirectory;
		readonly XmlSchemaSet schemas = new XmlSchemaSet();
		readonly Queue<string> errors = new Queue<string>();
		string schemaError;
		List<Node> nodes = new List<Node>();
		int current = -1;

		public GXXMLReader(string baseDirectory)
		{
			this.baseDirectory = baseDirectory ?? "";
		}

		public GXXMLReader() : this("")
		{
		}

		/// <summary>1: validate against the schemas added with AddSchema.</summary>
		public int ValidationType { get; set; }

		public int IgnoreComments { get; set; }

		public int ReadExternalEntities { get; set; }

		public short ErrCode { get; private set; }

		public string ErrDescription { get; private set; } = "";

		public void AddSchema(string fileName, string targetNamespace)
		{
			try
			{
				schemas.Add(string.IsNullOrEmpty(targetNamespace) ? null : targetNamespace, GxFile.Resolve(baseDirectory, fileName));
			}
			catch (Exception e) when (e is XmlException || e is XmlSchemaException || e is IOException)
			{
				schemaError = e.Message;
				Fail(e.Message);
			}
		}

		void Fail(string message)
		{
			ErrCode = 1;
			ErrDescription = message;
		}

		/// <summary>Opens that XML file (in the encoding it declares).</summary>
		public short Open(string fileName)
		{
			try
			{
				using (FileStream f = File.OpenRead(GxFile.Resolve(baseDirectory, fileName)))
					return Load(settings => XmlReader.Create(f, settings));
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
			{
				Close();
				Fail(e.Message);
				return ErrCode;
			}
		}

		public short OpenFromString(string xml) => Load(new StringReader(xml ?? ""));

		/// <summary>Reads the whole document from text (as the openers of strings and requests do).</summary>
		internal short Load(TextReader text) => Load(settings => XmlReader.Create(text, settings));

		short Load(Func<XmlReaderSettings, XmlReader> create)
		{
			Close();
			if (ValidationType == 1 && schemaError != null)
				errors.Enqueue(schemaError);
			XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
			if (ValidationType == 1 && schemas.Count > 0)
			{
				settings.ValidationType = System.Xml.ValidationType.Schema;
				settings.Schemas = schemas;
				settings.ValidationEventHandler += (s, e) => errors.Enqueue(e.Message);
			}
			try
			{
				using (XmlReader r = create(settings))
					Flatten(XDocument.Load(r, LoadOptions.PreserveWhitespace).Root);
			}
			catch (XmlException e)
			{
				nodes.Clear();
				Fail(e.Message);
			}
			return ErrCode;
		}

		void Flatten(XElement e)
		{
			Node start = new Node { Type = 1, Element = e };
			nodes.Add(start);
			if (!e.HasElements)
				start.Value = e.Value;
			else
			{
				foreach (XNode child in e.Nodes())
				{
					if (child is XElement)
						Flatten((XElement)child);
					else if (child is XText && ((XText)child).Value.Trim().Length > 0)
						nodes.Add(new Node { Type = 4, Value = ((XText)child).Value });
				}
			}
			start.End = nodes.Count;
			nodes.Add(new Node { Type = 2, Element = e, Value = start.Value });
		}

		Node Current => current >= 0 && current < nodes.Count ? nodes[current] : null;

		/// <summary>Moves to the next node: 1, or 0 at the end. A pending schema error shows in ErrCode.</summary>
		public short Read()
		{
			if (errors.Count > 0)
				Fail(errors.Dequeue());
			else if (ErrCode != 0 && nodes.Count > 0)
			{
				ErrCode = 0;
				ErrDescription = "";
			}
			if (current < nodes.Count)
				current++;
			return (short)(Current != null ? 1 : 0);
		}

		/// <summary>Moves forward to the next node of that type (and name, when one is given): 1, or 0 when there is none.</summary>
		public short ReadType(int nodeType, string name)
		{
			while (Read() > 0)
			{
				if (NodeType == nodeType && (string.IsNullOrEmpty(name) || Name == name || LocalName == name))
					return 1;
			}
			return 0;
		}

		/// <summary>Whether Read went past the last node (false before the first Read, so a reading loop reads once and sees ErrCode).</summary>
		public bool EOF => current >= nodes.Count;

		public short NodeType => Current?.Type ?? 0;

		/// <summary>The element's name as written (prefix:name).</summary>
		public string Name
		{
			get
			{
				XElement e = Current?.Element;
				if (e == null)
					return "";
				string prefix = e.GetPrefixOfNamespace(e.Name.Namespace);
				return string.IsNullOrEmpty(prefix) ? e.Name.LocalName : prefix + ":" + e.Name.LocalName;
			}
		}

		public string LocalName => Current?.Element?.Name.LocalName ?? "";

		public string NamespaceURI => Current?.Element?.Name.NamespaceName ?? "";

		/// <summary>The text of a simple element (at its start and end) or of a text node; "" otherwise.</summary>
		public string Value => Current?.Value ?? "";

		/// <summary>1 when the element holds no child elements.</summary>
		public short IsSimple => (short)(Current?.Element != null && !Current.Element.HasElements ? 1 : 0);

		XAttribute Attribute(string name)
		{
			if (Current == null || Current.Type != 1)
				return null;
			return Current.Element.Attributes().FirstOrDefault(a => a.Name.LocalName == name || a.IsNamespaceDeclaration && "xmlns:" + a.Name.LocalName == name);
		}

		/// <summary>The value of the current element's attribute of that name; "" when it has none.</summary>
		public string GetAttributeByName(string name) => Attribute(name)?.Value ?? "";

		public short ExistsAttribute(string name) => (short)(Attribute(name) != null ? 1 : 0);

		/// <summary>The whole current element as XML text; the reader then stands on its end.</summary>
		public string ReadRawXML()
		{
			Node n = Current;
			if (n == null || n.Type == 2)
				return "";
			if (n.Type == 4)
				return n.Value;
			current = n.End;
			return n.Element.ToString(SaveOptions.DisableFormatting);
		}

		public void Close()
		{
			nodes = new List<Node>();
			errors.Clear();
			current = -1;
			ErrCode = 0;
			ErrDescription = "";
		}
	}
}
