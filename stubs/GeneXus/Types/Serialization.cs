// Stand-in for the GeneXus runtime: the JSON and XML forms of SDTs, collections and their values,
// shared by GxUserType and the collections. JSON through Newtonsoft.Json, XML through
// System.Xml.Serialization (the SDTs carry its attributes).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using GeneXus.Application;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
	/// <summary>What a collection does for the JSON of the SDT that holds it.</summary>
	internal interface IJsonList
	{
		JArray ToJArray(bool includeState);
		void FromJArray(JArray array, IGxContext context);
	}

	internal static class JsonValues
	{
		const string DateTimeFormat = "yyyy-MM-ddTHH:mm:ss";

		internal static JToken ToToken(object v, bool includeState)
		{
			if (v == null)
				return JValue.CreateNull();
			if (v is GxUserType)
				return ((GxUserType)v).GetJSONObject(includeState);
			if (v is IJsonList)
				return ((IJsonList)v).ToJArray(includeState);
			if (v is JToken)
				return (JToken)v;
			if (v is DateTime)
				return new JValue(((DateTime)v).ToString(DateTimeFormat, CultureInfo.InvariantCulture));
			if (v is string || v is bool || v is decimal || v.GetType().IsPrimitive)
				return new JValue(v);
			return new JValue(v.ToString());
		}

		/// <summary>The JSON text as tokens; strings stay strings (no date guessing), numbers keep their decimals.</summary>
		internal static JToken Parse(string s, GXBaseCollection<SdtMessages_Message> messages)
		{
			try
			{
				using (JsonTextReader r = new JsonTextReader(new StringReader(s ?? "")) { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal })
					return JToken.ReadFrom(r);
			}
			catch (JsonException e)
			{
				AddMessage(messages, "FromJsonError", e.Message);
				return null;
			}
		}

		internal static void AddMessage(GXBaseCollection<SdtMessages_Message> messages, string id, string text)
		{
			if (messages == null)
				return;
			SdtMessages_Message m = new SdtMessages_Message();
			m.gxTpr_Id = id;
			m.gxTpr_Type = 1;
			m.gxTpr_Description = text;
			messages.Add(m, 0);
		}

		internal static object Create(Type type, IGxContext context)
		{
			ConstructorInfo c = type.GetConstructor(new Type[] { typeof(IGxContext) });
			return c != null ? c.Invoke(new object[] { context }) : Activator.CreateInstance(type);
		}

		/// <summary>The value of a member of that type, from its JSON; SDTs and collections are filled in place.</summary>
		internal static object FromToken(JToken tok, Type type, object current, IGxContext context)
		{
			if (typeof(GxUserType).IsAssignableFrom(type))
			{
				if (!(tok is JObject))
					return current;
				GxUserType sdt = (GxUserType)(current ?? Create(type, context));
				sdt.FromJSONObject(tok);
				return sdt;
			}
			if (typeof(IJsonList).IsAssignableFrom(type))
			{
				IJsonList list = (IJsonList)(current ?? Create(type, context));
				list.FromJArray(tok as JArray, context);
				return list;
			}
			JValue v = tok as JValue;
			if (v == null || v.Value == null)
				return type == typeof(string) ? "" : type.IsValueType ? Activator.CreateInstance(type) : null;
			if (type == typeof(object) || type.IsInstanceOfType(v.Value))
				return v.Value;
			if (type == typeof(bool) && v.Type != JTokenType.String)
				return Convert.ToDecimal(v.Value, CultureInfo.InvariantCulture) != 0;
			return FromText(v.Type == JTokenType.String ? (string)v.Value : Convert.ToString(v.Value, CultureInfo.InvariantCulture), type);
		}

		/// <summary>A value of that type from its text (as JSON strings and XML elements hold it).</summary>
		internal static object FromText(string s, Type type)
		{
			s = s ?? "";
			if (type == typeof(string) || type == typeof(object))
				return s;
			string t = s.Trim();
			if (type == typeof(bool))
				return t == "1" || t.Equals("true", StringComparison.OrdinalIgnoreCase);
			if (type == typeof(DateTime))
				return t.Length == 0 || t.StartsWith("0000-00-00", StringComparison.Ordinal) ? DateTime.MinValue : DateTime.Parse(t, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
			if (type == typeof(Guid))
				return t.Length == 0 ? Guid.Empty : new Guid(t);
			if (type.IsEnum)
				return Enum.Parse(type, t, true);
			if (type.IsPrimitive || type == typeof(decimal))
				return Convert.ChangeType(t.Length == 0 ? 0m : decimal.Parse(t, NumberStyles.Float, CultureInfo.InvariantCulture), type, CultureInfo.InvariantCulture);
			return Activator.CreateInstance(type, s);
		}

		/// <summary>A value converted to the item type of a collection (an int added to a collection of short).</summary>
		internal static object ToType(object v, Type type)
		{
			if (v == null || type.IsInstanceOfType(v))
				return v;
			if (v is IConvertible && (type.IsPrimitive || type == typeof(decimal) || type == typeof(string) || type == typeof(DateTime)))
				return Convert.ChangeType(v, type, CultureInfo.InvariantCulture);
			return FromText(Convert.ToString(v, CultureInfo.InvariantCulture), type);
		}
	}

	internal static class XmlValues
	{
		static readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();

		/// <summary>The serializer of a type, with its root element named as given.</summary>
		internal static XmlSerializer For(Type type, string name, string ns)
		{
			string key = type.AssemblyQualifiedName + "|" + name + "|" + ns;
			lock (serializers)
			{
				XmlSerializer s;
				if (!serializers.TryGetValue(key, out s))
					serializers[key] = s = new XmlSerializer(type, new XmlRootAttribute(name) { Namespace = ns ?? "" });
				return s;
			}
		}

		/// <summary>No xsd/xsi declarations and no prefixes: the root's namespace is the default one.</summary>
		static XmlSerializerNamespaces NoPrefixes(string ns)
		{
			XmlSerializerNamespaces n = new XmlSerializerNamespaces();
			n.Add("", ns ?? "");
			return n;
		}

		sealed class Utf8Writer : StringWriter
		{
			internal Utf8Writer(StringBuilder sb) : base(sb, CultureInfo.InvariantCulture) { }
			public override Encoding Encoding => new UTF8Encoding(false);
		}

		static XmlWriter Writer(StringBuilder sb, bool header)
		{
			return XmlWriter.Create(new Utf8Writer(sb), new XmlWriterSettings { OmitXmlDeclaration = !header, ConformanceLevel = header ? ConformanceLevel.Document : ConformanceLevel.Auto });
		}

		/// <summary>The XML of an SDT; no name given: the name and namespace of its XmlRoot (else XmlType).</summary>
		internal static string Serialize(object o, Type type, bool header, string name, string ns)
		{
			if (string.IsNullOrEmpty(name))
			{
				XmlRootAttribute root = (XmlRootAttribute)Attribute.GetCustomAttribute(type, typeof(XmlRootAttribute));
				XmlTypeAttribute xt = (XmlTypeAttribute)Attribute.GetCustomAttribute(type, typeof(XmlTypeAttribute));
				name = !string.IsNullOrEmpty(root?.ElementName) ? root.ElementName : !string.IsNullOrEmpty(xt?.TypeName) ? xt.TypeName : type.Name;
				ns = root?.Namespace ?? xt?.Namespace;
			}
			StringBuilder sb = new StringBuilder();
			using (XmlWriter w = Writer(sb, header))
				For(type, name, ns).Serialize(w, o, NoPrefixes(ns));
			return sb.ToString();
		}

		/// <summary>An instance of the type read from XML, whatever the name of its root element.</summary>
		internal static object Deserialize(string s, Type type, GXBaseCollection<SdtMessages_Message> messages)
		{
			try
			{
				XElement root = XElement.Parse(s);
				return For(type, root.Name.LocalName, root.Name.NamespaceName).Deserialize(root.CreateReader());
			}
			catch (Exception e) when (e is XmlException || e is InvalidOperationException || e is ArgumentNullException)
			{
				JsonValues.AddMessage(messages, "FromXmlError", e.GetBaseException().Message);
				return null;
			}
		}

		/// <summary>A collection as one root element holding one element per item.</summary>
		internal static string SerializeList(IEnumerable items, bool header, string name, string ns, string itemName, string itemNs)
		{
			StringBuilder sb = new StringBuilder();
			using (XmlWriter w = Writer(sb, header))
			{
				w.WriteStartElement(name, ns ?? "");
				foreach (object item in items)
				{
					if (item is GxUserType)
						For(item.GetType(), itemName, itemNs).Serialize(w, item, NoPrefixes(itemNs));
					else
						w.WriteElementString(itemName, itemNs ?? "", ToText(item));
				}
				w.WriteEndElement();
			}
			return sb.ToString();
		}

		internal static string ToText(object v)
		{
			if (v is DateTime)
				return ((DateTime)v).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
			if (v is bool)
				return (bool)v ? "true" : "false";
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		/// <summary>The items of a collection read from XML: each element under the root is one item.</summary>
		internal static List<object> DeserializeList(string s, Type itemType, GXBaseCollection<SdtMessages_Message> messages)
		{
			try
			{
				List<object> items = new List<object>();
				foreach (XElement e in XElement.Parse(s).Elements())
					items.Add(typeof(GxUserType).IsAssignableFrom(itemType)
						? For(itemType, e.Name.LocalName, e.Name.NamespaceName).Deserialize(e.CreateReader())
						: JsonValues.FromText(e.Value, itemType));
				return items;
			}
			catch (Exception e) when (e is XmlException || e is InvalidOperationException || e is FormatException || e is ArgumentNullException)
			{
				JsonValues.AddMessage(messages, "FromXmlError", e.GetBaseException().Message);
				return null;
			}
		}
	}
}
