// Stand-in for the GeneXus runtime: the collections of SDTs and of simple values. Positions count
// from 1 (Item(1) is the first item, IndexOf answers 0 for none, Add(item, 0) appends). They are
// lists (the generated code casts them to List<T>), so System.Xml.Serialization writes and reads
// them as the XmlArray/XmlElement members of the SDTs that hold them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using GeneXus.Application;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
	/// <summary>A value written as JSON (an SDT or a collection), as pages hand their variables to the ajax response.</summary>
	public interface IGxJSONAble
	{
		string ToJSonString(bool includeState);
	}

	/// <summary>A collection whatever its item type, as the generated code passes it around.</summary>
	public interface IGxCollection : ICloneable, IEnumerable, IGxJSONAble
	{
		int Count { get; }
		object CurrentItem { get; set; }
		void Add(object item, int index);
		object Item(int index);
		void Clear();
		void RemoveItem(int index);
		int IndexOf(object value);
		decimal GetNumeric(int index);
		string GetString(int index);
		void Sort(string order);
		DateTime GetDatetime(int index);
		bool FromJSonString(string s);
		bool FromJSonString(string s, GXBaseCollection<SdtMessages_Message> Messages);
		string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace);
		bool FromXml(string s, string sName);
		bool FromXml(string s, GXBaseCollection<SdtMessages_Message> Messages, string sName, string sNamespace);
	}

	[Serializable]
	public partial class GXBaseList<T> : List<T>, IGxCollection, IJsonList
	{
		[NonSerialized] protected IGxContext context;

		/// <summary>The item the program last pointed at (for each loops over the collection).</summary>
		public object CurrentItem { get; set; }

		/// <summary>Inserts the item at that position (from 1); 0, or past the end, appends it.</summary>
		public void Add(T item, int index)
		{
			if (index < 1 || index > Count)
				Add(item);
			else
				Insert(index - 1, item);
		}

		void IGxCollection.Add(object item, int index) => Add((T)JsonValues.ToType(item, ItemType), index);

		public T Item(int index) => this[index - 1];

		object IGxCollection.Item(int index) => Item(index);

		/// <summary>Removes the item at that position (from 1); a position with no item changes nothing.</summary>
		public void RemoveItem(int index)
		{
			if (index >= 1 && index <= Count)
				RemoveAt(index - 1);
		}

		/// <summary>The position (from 1) of the first item equal to that value; 0 if there is none.</summary>
		public int IndexOf(object value)
		{
			if (!(value is T) && value is IConvertible && typeof(IConvertible).IsAssignableFrom(typeof(T)))
			{
				try { value = JsonValues.ToType(value, typeof(T)); }
				catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { return 0; }
			}
			for (int i = 0; i < Count; i++)
				if (Equals(this[i], value))
					return i + 1;
			return 0;
		}

		decimal IGxCollection.GetNumeric(int index) => Convert.ToDecimal(Item(index), CultureInfo.InvariantCulture);

		/// <summary>The item as the collection's number type (the callers assign it to a variable of that type).</summary>
		public T GetNumeric(int index) => (T)JsonValues.ToType(Item(index), typeof(T));

		public string GetString(int index) => Convert.ToString(Item(index), CultureInfo.InvariantCulture);

		public DateTime GetDatetime(int index) => Convert.ToDateTime(Item(index), CultureInfo.InvariantCulture);

		public T GetGeospatial(int index) => Item(index);

		/// <summary>The items as text: numbers with that many decimals.</summary>
		public GxSimpleCollection<string> ToStringCollection(int digits, int decimals)
		{
			GxSimpleCollection<string> s = new GxSimpleCollection<string>();
			foreach (T item in this)
				s.Add(item is IFormattable && !(item is DateTime) ? ((IFormattable)item).ToString("F" + decimals, CultureInfo.InvariantCulture) : Convert.ToString(item, CultureInfo.InvariantCulture));
			return s;
		}

		/// <summary>
		/// Orders the items by the members named ("A,B"); a name in brackets ("[A]") orders downwards.
		/// No names: by the items themselves. Items that compare equal keep their order.
		/// </summary>
		public void Sort(string order)
		{
			IOrderedEnumerable<KeyValuePair<int, T>> sorted = this.Select((x, i) => new KeyValuePair<int, T>(i, x)).OrderBy(kv => 0);
			bool any = false;
			foreach (string part in (order ?? "").Split(','))
			{
				string name = part.Trim();
				if (name.Length == 0)
					continue;
				bool down = name.StartsWith("[", StringComparison.Ordinal) && name.EndsWith("]", StringComparison.Ordinal);
				if (down)
					name = name.Substring(1, name.Length - 2).Trim();
				Func<KeyValuePair<int, T>, object> key = kv => MemberValue(kv.Value, name);
				sorted = down ? sorted.ThenByDescending(key, Comparer<object>.Default) : sorted.ThenBy(key, Comparer<object>.Default);
				any = true;
			}
			if (!any)
				sorted = sorted.ThenBy(kv => (object)kv.Value, Comparer<object>.Default);
			List<T> result = sorted.ThenBy(kv => kv.Key).Select(kv => kv.Value).ToList();
			Clear();
			AddRange(result);
		}

		public new void Sort() => Sort("");

		static object MemberValue(T item, string name)
		{
			GxUserType sdt = item as GxUserType;
			PropertyInfo p = sdt?.Info.Property(name);
			if (p == null)
				throw new ArgumentException("No member " + name + " to sort " + typeof(T).Name + " by");
			return p.GetValue(sdt, null);
		}

		#region JSON and XML
		/// <summary>The type of the items that reading JSON or XML creates.</summary>
		protected virtual Type ItemType => typeof(T);

		protected virtual string ItemName => "item";

		protected virtual string ItemNamespace => "";

		protected virtual string DefaultName => ItemName + "Collection";

		public JArray ToJArray(bool includeState) => new JArray(this.Select(x => JsonValues.ToToken(x, includeState)));

		public void FromJArray(JArray array, IGxContext context)
		{
			Clear();
			if (array == null)
				return;
			foreach (JToken tok in array)
			{
				object item = JsonValues.FromToken(tok, ItemType, null, context ?? this.context);
				if (item != null || !typeof(GxUserType).IsAssignableFrom(ItemType))
					Add((T)item);
			}
		}

		public string ToJSonString() => ToJSonString(true);

		public string ToJSonString(bool includeState) => ToJArray(includeState).ToString(Newtonsoft.Json.Formatting.None);

		public string ToJSonString(bool includeState, bool includeNonInitialized) => ToJSonString(includeState);

		public bool FromJSonString(string s) => FromJSonString(s, null);

		/// <summary>Replaces the items with those of a JSON array; other text is reported in messages.</summary>
		public bool FromJSonString(string s, GXBaseCollection<SdtMessages_Message> Messages)
		{
			JToken tok = JsonValues.Parse(s, Messages);
			if (!(tok is JArray))
			{
				if (tok != null)
					JsonValues.AddMessage(Messages, "FromJsonError", "A JSON array was expected");
				return false;
			}
			FromJArray((JArray)tok, context);
			return true;
		}

		public string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			return XmlValues.SerializeList(this, includeHeader, string.IsNullOrEmpty(name) ? DefaultName : name, string.IsNullOrEmpty(name) ? ItemNamespace : sNameSpace, ItemName, ItemNamespace);
		}

		public bool FromXml(string s, string sName) => FromXml(s, null, sName, "");

		/// <summary>Replaces the items with those under the root element of the XML; other text is reported in messages.</summary>
		public bool FromXml(string s, GXBaseCollection<SdtMessages_Message> Messages, string sName, string sNamespace)
		{
			List<object> read = XmlValues.DeserializeList(s, ItemType, Messages);
			if (read == null)
				return false;
			Clear();
			AddRange(read.Cast<T>());
			return true;
		}
		#endregion

		/// <summary>The items, as an outside library's list holds them.</summary>
		public virtual IList ExternalInstance
		{
			get { return new List<T>(this); }
			set {
				Clear();
				if (value != null)
					foreach (object v in value)
						Add((T)JsonValues.ToType(v, ItemType));
			}
		}

		/// <summary>A copy with copies of the items that are SDTs.</summary>
		public virtual object Clone()
		{
			GXBaseList<T> copy = (GXBaseList<T>)Activator.CreateInstance(GetType(), true);
			copy.context = context;
			copy.CopyNames(this);
			copy.AddRange(this.Select(x => x is GxUserType ? (T)((ICloneable)x).Clone() : x));
			return copy;
		}

		protected virtual void CopyNames(GXBaseList<T> from)
		{
		}
	}

	/// <summary>A collection of simple values (strings, numbers, dates).</summary>
	[Serializable]
	public partial class GxSimpleCollection<T> : GXBaseList<T>
	{
		/// <summary>Older generated code reads a regular expression match's groups as a StringCollection.</summary>
		public static explicit operator System.Collections.Specialized.StringCollection(GxSimpleCollection<T> c)
		{
			var list = new System.Collections.Specialized.StringCollection();
			foreach (T x in c)
				list.Add(x?.ToString());
			return list;
		}
	}

	/// <summary>A collection of simple values of any type (older generated code).</summary>
	[Serializable]
	public partial class GxSimpleCollection : GxSimpleCollection<object>
	{
	}

	/// <summary>A collection of objects of any kind (the matches of a regular expression, say).</summary>
	[Serializable]
	public partial class GxUnknownObjectCollection : GxSimpleCollection
	{
	}

	/// <summary>A collection of wrappers of an outside library's objects, made by the wrapper's name (older generated code).</summary>
	[Serializable]
	public partial class GxExternalCollection : GXExternalCollection<GxUserType>
	{
		public GxExternalCollection(IGxContext context, string type, string assembly) : base(context, type, assembly)
		{
		}
	}

	/// <summary>A collection of SDTs; its XML items are named after the SDT type and namespace given.</summary>
	[Serializable]
	public partial class GXBaseCollection<T> : GxSimpleCollection<T>
	{
		string type = "", ns = "";

		public GXBaseCollection()
		{
		}

		public GXBaseCollection(IGxContext context, string type, string ns)
		{
			this.context = context;
			this.type = type ?? "";
			this.ns = ns ?? "";
		}

		protected override void CopyNames(GXBaseList<T> from)
		{
			base.CopyNames(from);
			type = ((GXBaseCollection<T>)from).type;
			ns = ((GXBaseCollection<T>)from).ns;
		}

		protected override string ItemName => type.Length > 0 ? type : typeof(T).Name;

		protected override string ItemNamespace => ns;

		/// <summary>"A.Item" items sit in "A"; items of a plain type "A" in "ACollection".</summary>
		protected override string DefaultName => ItemName.Contains(".") ? ItemName.Substring(0, ItemName.LastIndexOf('.')) : ItemName + "Collection";
	}

	/// <summary>A collection of SDTs whose class is named (older generated code): its items are created by that name.</summary>
	[Serializable]
	public partial class GxObjectCollection : GXBaseCollection<GxUserType>
	{
		Type itemType;

		GxObjectCollection()
		{
		}

		/// <summary>The item class is looked for first in the program that makes the collection (a test may load both programs).</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GxObjectCollection(IGxContext context, string type, string ns, string className, string assembly) : this(context, type, ns, className, assembly, Assembly.GetCallingAssembly())
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GxObjectCollection(IGxContext context, string type, string ns, string className) : this(context, type, ns, className, "", Assembly.GetCallingAssembly())
		{
		}

		GxObjectCollection(IGxContext context, string type, string ns, string className, string assembly, Assembly caller) : base(context, type, ns)
		{
			itemType = CollectionUtils.FindType(string.IsNullOrEmpty(assembly) ? className : assembly + "." + className, assembly, caller);
		}

		protected override void CopyNames(GXBaseList<GxUserType> from)
		{
			base.CopyNames(from);
			itemType = ((GxObjectCollection)from).itemType;
		}

		protected override Type ItemType => itemType ?? typeof(GxUserType);
	}

	/// <summary>A collection of wrappers (SDTs) of an outside library's objects.</summary>
	[Serializable]
	public partial class GXExternalCollection<T> : GXBaseCollection<T> where T : GxUserType
	{
		public GXExternalCollection()
		{
		}

		public GXExternalCollection(IGxContext context, string type, string assembly) : base(context, type, "")
		{
		}

		/// <summary>The wrapped objects themselves; set: one wrapper per object of the list.</summary>
		public override IList ExternalInstance
		{
			get { return this.Select(x => ((IGxExternalObject)x).ExternalInstance).ToList(); }
			set {
				Clear();
				if (value != null)
					foreach (object o in value)
					{
						T w = (T)JsonValues.Create(typeof(T), context);
						((IGxExternalObject)w).ExternalInstance = o;
						Add(w);
					}
			}
		}
	}

	/// <summary>An SDT that wraps an outside library's object.</summary>
	public interface IGxExternalObject
	{
		object ExternalInstance { get; set; }
	}

	/// <summary>Moves the items of an outside library's list or dictionary in and out of collections.</summary>
	public static class CollectionUtils
	{
		/// <summary>The items (a dictionary's key/value pairs) as a new list.</summary>
		public static object ConvertToInternal(Type externalType, object value)
		{
			ArrayList list = new ArrayList();
			if (value is IEnumerable && !(value is string))
				foreach (object o in (IEnumerable)value)
					list.Add(o);
			return list;
		}

		/// <summary>A new object of the outside type (a list or a dictionary) holding the items.</summary>
		public static object ConvertToExternal(Type externalType, object value)
		{
			object target = Activator.CreateInstance(externalType);
			Type[] args = externalType.IsGenericType ? externalType.GetGenericArguments() : new Type[] { typeof(object), typeof(object) };
			if (value is IEnumerable)
				foreach (object o in (IEnumerable)value)
				{
					if (target is IDictionary)
					{
						Type t = o.GetType();
						((IDictionary)target)[JsonValues.ToType(t.GetProperty("Key").GetValue(o, null), args[0])] = JsonValues.ToType(t.GetProperty("Value").GetValue(o, null), args[1]);
					}
					else
						((IList)target).Add(JsonValues.ToType(o, args[0]));
				}
			return target;
		}

		/// <summary>The program's type of that full name (or plain class name), in whatever assembly holds it.</summary>
		internal static Type FindType(string fullName, string assembly, Assembly caller = null)
		{
			Type t = caller?.GetType(fullName, false) ?? Type.GetType(fullName + (string.IsNullOrEmpty(assembly) ? "" : ", " + assembly), false);
			if (t != null)
				return t;
			IEnumerable<Assembly> assemblies = new[] { caller }.Where(x => x != null).Concat(AppDomain.CurrentDomain.GetAssemblies());
			foreach (Assembly a in assemblies)
			{
				t = a.GetType(fullName, false);
				if (t != null)
					return t;
			}
			string name = fullName.Substring(fullName.LastIndexOf('.') + 1);
			foreach (Assembly a in assemblies)
			{
				Type[] types;
				try { types = a.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
				t = types.FirstOrDefault(x => x.Name == name && typeof(GxUserType).IsAssignableFrom(x));
				if (t != null)
					return t;
			}
			return null;
		}
	}
}
