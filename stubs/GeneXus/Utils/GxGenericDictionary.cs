// Stand-in for the GeneXus runtime: GxGenericDictionary, the dictionary behind the core module's
// SdtDictionary (keys and values of the SDT's types, read and written as a JSON object).
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace GeneXus.Utils
{
	public partial class GxGenericDictionary<TKey, TValue> : Dictionary<TKey, TValue>
	{
		public void Set(TKey key, TValue value) => this[key] = value;

		/// <summary>The value of the key, the type's default when the key is not there.</summary>
		public TValue Get(TKey key) => TryGetValue(key, out TValue value) ? value : default(TValue);

		public bool RemoveKey(TKey key) => Remove(key);

		public void RemoveKeys(List<TKey> keys) => keys.ForEach(k => Remove(k));

		public void RemoveAll(GxGenericDictionary<TKey, TValue> other) => RemoveKeys(other.Keys.ToList());

		public void SetDictionary(GxGenericDictionary<TKey, TValue> other)
		{
			foreach (KeyValuePair<TKey, TValue> pair in other)
				this[pair.Key] = pair.Value;
		}

		public List<TKey> KeyList => Keys.ToList();

		public List<TValue> ValueList => Values.ToList();

		public string ToJson() => JsonConvert.SerializeObject(this);

		/// <summary>Adds the pairs of the JSON object.</summary>
		public void FromJson(string json) => SetDictionary(JsonConvert.DeserializeObject<GxGenericDictionary<TKey, TValue>>(json) ?? new GxGenericDictionary<TKey, TValue>());
	}
}
