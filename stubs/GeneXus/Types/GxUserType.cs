// Stand-in for the GeneXus runtime: GxUserType, the base of every structured data type (SDT).
// JSON: the SDT's ToJSON fills an object through AddObjectProperty; reading maps each JSON name
// (through JsonMap) to the property gxTpr_<Name>. XML: System.Xml.Serialization, driven by the
// SDT's own XmlRoot/XmlType/XmlElement/XmlArray attributes. Engines: Newtonsoft.Json, System.Xml.
using System;
using System.Collections.Generic;
using System.Reflection;
using GeneXus.Application;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
	[Serializable]
	public partial class GxUserType : ICloneable, IGxJSONAble
	{
		[NonSerialized] protected internal IGxContext context;
		[NonSerialized] JObject jsonObj;
		HashSet<string> dirties;

		public virtual string JsonMap(string value) => null;

		public virtual void ToJSON() => ToJSON(true);

		/// <summary>Each SDT lists its members here, one AddObjectProperty call each.</summary>
		public virtual void ToJSON(bool includeState)
		{
		}

		public virtual bool ShouldSerializeSdtJson() => true;

		static readonly Dictionary<Type, GXTypeInfo> typeInfos = new Dictionary<Type, GXTypeInfo>();

		/// <summary>The members of this SDT's type; the generated SDTs keep it in a static of their own.</summary>
		protected virtual GXTypeInfo TypeInfo
		{
			get { lock (typeInfos) { GXTypeInfo t; typeInfos.TryGetValue(GetType(), out t); return t; } }
			set { lock (typeInfos) typeInfos[GetType()] = value; }
		}

		internal GXTypeInfo Info
		{
			get {
				GXTypeInfo t = TypeInfo;
				if (t == null || t.Type != GetType())
					TypeInfo = t = new GXTypeInfo(GetType());
				return t;
			}
		}

		public void SetDirty(string fieldName)
		{
			if (dirties == null)
				dirties = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			dirties.Add(fieldName);
		}

		/// <summary>Copies into this SDT the members that were set on the other one.</summary>
		public void UpdateDirties(GxUserType sdt)
		{
			if (sdt.dirties == null)
				return;
			foreach (string name in new List<string>(sdt.dirties))
			{
				PropertyInfo p = sdt.Info.Property(name);
				if (p != null && p.CanWrite)
					p.SetValue(this, p.GetValue(sdt, null), null);
			}
		}

		#region JSON
		public void AddObjectProperty(string name, object prop) => AddObjectProperty(name, prop, true);

		public void AddObjectProperty(string name, object prop, bool includeState)
		{
			if (jsonObj == null)
				jsonObj = new JObject();
			jsonObj[name] = JsonValues.ToToken(prop, includeState);
		}

		/// <summary>This SDT as a JSON object, as its ToJSON builds it.</summary>
		public JObject GetJSONObject(bool includeState)
		{
			JObject saved = jsonObj;
			jsonObj = new JObject();
			try
			{
				ToJSON(includeState);
				return jsonObj;
			}
			finally
			{
				jsonObj = saved;
			}
		}

		public string ToJSonString() => ToJSonString(true);

		public string ToJSonString(bool includeState) => ToJSonString(includeState, true);

		public virtual string ToJSonString(bool includeState, bool includeNonInitialized)
		{
			return GetJSONObject(includeState).ToString(Newtonsoft.Json.Formatting.None);
		}

		public bool FromJSonString(string s) => FromJSonString(s, null);

		/// <summary>Fills this SDT from JSON text; a text that is no JSON object is reported in messages.</summary>
		public virtual bool FromJSonString(string s, GXBaseCollection<SdtMessages_Message> Messages)
		{
			JToken token = JsonValues.Parse(s, Messages);
			if (!(token is JObject))
			{
				if (token != null)
					JsonValues.AddMessage(Messages, "FromJsonError", "A JSON object was expected");
				return false;
			}
			FromJSONObject(token);
			return true;
		}

		/// <summary>Sets each member named in the JSON object; members it does not name keep their values.</summary>
		public virtual void FromJSONObject(object obj)
		{
			JObject json = obj as JObject;
			if (json == null)
				return;
			foreach (JProperty jp in json.Properties())
			{
				PropertyInfo p = Info.Property(JsonMap(jp.Name) ?? jp.Name);
				if (p == null)
					continue;
				object current = p.GetValue(this, null);
				object value = JsonValues.FromToken(jp.Value, p.PropertyType, current, context);
				if (p.CanWrite)
					p.SetValue(this, value, null);
			}
		}
		#endregion

		#region XML
		public string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			return XmlValues.Serialize(this, GetType(), includeHeader, name, sNameSpace);
		}

		public bool FromXml(string s, string sName) => FromXml(s, null, sName, "");

		/// <summary>
		/// Fills this SDT from XML whose root element is the SDT (under whatever name the writer gave it);
		/// a text that is no such XML is reported in messages.
		/// </summary>
		public virtual bool FromXml(string s, GXBaseCollection<SdtMessages_Message> Messages, string sName, string sNamespace)
		{
			object read = XmlValues.Deserialize(s, GetType(), Messages);
			if (read == null)
				return false;
			CopyFieldsFrom(read);
			return true;
		}
		#endregion

		/// <summary>Takes over every member of another instance of this same type (the context stays).</summary>
		internal void CopyFieldsFrom(object other)
		{
			for (Type t = GetType(); t != typeof(GxUserType) && t != null; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					f.SetValue(this, f.GetValue(other));
			dirties = ((GxUserType)other).dirties;
		}

		/// <summary>A deep copy: members that are SDTs or collections are copied too.</summary>
		public virtual object Clone()
		{
			GxUserType copy = (GxUserType)MemberwiseClone();
			copy.dirties = dirties == null ? null : new HashSet<string>(dirties, StringComparer.OrdinalIgnoreCase);
			copy.jsonObj = null;
			for (Type t = GetType(); t != typeof(GxUserType) && t != null; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(this);
					if (v is GxUserType || v is IGxCollection)
						f.SetValue(copy, ((ICloneable)v).Clone());
				}
			return copy;
		}
	}

	/// <summary>The members of an SDT type, by their names (gxTpr_Name, any case).</summary>
	public partial class GXTypeInfo
	{
		readonly Dictionary<string, PropertyInfo> props = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);

		public GXTypeInfo()
		{
		}

		internal GXTypeInfo(Type type)
		{
			Type = type;
			foreach (PropertyInfo p in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
				if (p.Name.StartsWith("gxTpr_", StringComparison.Ordinal) && p.GetIndexParameters().Length == 0 && !props.ContainsKey(p.Name.Substring(6)))
					props[p.Name.Substring(6)] = p;
		}

		internal Type Type { get; }

		internal PropertyInfo Property(string name)
		{
			PropertyInfo p;
			props.TryGetValue(name, out p);
			return p;
		}
	}
}
