// Stand-in for the GeneXus runtime (see shared/design.md): a list of named text values (GXProperties),
// its items (GxKeyValuePair), and where a web service lives (GxLocation).
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
	/// <summary>Named values in the order they were first set; names are case-sensitive.</summary>
	public partial class GXProperties
	{
		readonly List<GxKeyValuePair> items = new List<GxKeyValuePair>();
		int position;

		public void Set(string name, string value)
		{
			GxKeyValuePair p = items.Find(x => x.Key == name);
			if (p != null)
				p.Value = value ?? "";
			else
				items.Add(new GxKeyValuePair { Key = name, Value = value ?? "" });
		}

		public void Add(string name, string value) => Set(name, value);

		/// <summary>The value of that name; "" when there is none.</summary>
		public string Get(string name) => items.Find(x => x.Key == name)?.Value ?? "";

		public void Clear() => items.Clear();

		public GxKeyValuePair GetFirst()
		{
			position = 0;
			return Current();
		}

		public GxKeyValuePair GetNext()
		{
			position++;
			return Current();
		}

		/// <summary>Whether GetFirst/GetNext went past the last item.</summary>
		public bool Eof() => position >= items.Count;

		GxKeyValuePair Current() => Eof() ? new GxKeyValuePair() : items[position];

		/// <summary>name=value pairs, one a line: the text the web panels sign (GXUtil.CheckEncryptedHash).</summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			foreach (GxKeyValuePair p in items)
				sb.Append(p.Key).Append('=').Append(p.Value).Append('\n');
			return sb.ToString();
		}

		/// <summary>A JSON object of the values (all strings).</summary>
		public string ToJSonString()
		{
			JObject o = new JObject();
			foreach (GxKeyValuePair p in items)
				o[p.Key] = p.Value;
			return o.ToString(Newtonsoft.Json.Formatting.None);
		}

		/// <summary>Sets the members of a JSON object (objects and arrays as their JSON text); false when the text is not one.</summary>
		public bool FromJSonString(string s, GXBaseCollection<SdtMessages_Message> messages)
		{
			JObject o;
			try
			{
				o = JObject.Parse(s ?? "");
			}
			catch (Newtonsoft.Json.JsonException)
			{
				return false;
			}
			foreach (JProperty p in o.Properties())
				Set(p.Name, p.Value is JValue ? (string)(JValue)p.Value ?? "" : p.Value.ToString(Newtonsoft.Json.Formatting.None));
			return true;
		}
	}

	public partial class GxKeyValuePair
	{
		public string Key { get; set; } = "";

		public string Value { get; set; } = "";
	}

	/// <summary>Where a web service answers; a SOAP client reads it to build its URL.</summary>
	public partial class GxLocation
	{
		public string Host { get; set; } = "";

		public int Port { get; set; }

		public string BaseUrl { get; set; } = "";

		/// <summary>1: https.</summary>
		public int Secure { get; set; }

		/// <summary>Seconds.</summary>
		public int Timeout { get; set; }

		public string ResourceName { get; set; } = "";
	}
}
