/*
 * Wraps a Dictionary<string,string> behind IDictionaryGX, using method-style accessors. Keys,
 * Values and ToList return new lists, so later edits to either side don't show in the other. Add
 * throws on a duplicate or null key, as Dictionary does, while Remove and TryGetValue report a
 * miss by returning false.
 */
using System.Collections.Generic;
using System.Linq;

namespace Migrate.Core.Common
{
    public class DictionaryString : IDictionaryGX<string, string>
    {
        private readonly IDictionary<string, string> _dictionary;

        public DictionaryString()
        {
            _dictionary = new Dictionary<string, string>();
        }

        public void Add(string key, string value)
        {
            _dictionary.Add(key, value);
        }

        public IList<string> Keys()
        {
            return _dictionary.Keys.ToList();
        }

        public IList<string> Values()
        {
            return _dictionary.Values.ToList();
        }
        
        public void Clear()
        {
            _dictionary.Clear();
        }

        public bool ContainsKey(string key)
        {
            return _dictionary.ContainsKey(key);
        }

        public int Count()
        {
            return _dictionary.Count;
        }

        public bool Remove(string key)
        {
            return _dictionary.Remove(key);
        }

        /// <summary>
        /// This is not part of IDictionaryGX. HashSetMultiple uses it to turn the pairs into Redis
        /// hash entries.
        /// </summary>
        public IList<KeyValuePair<string, string>> ToList()
        {
            return _dictionary.ToList();
        }

        public bool TryGetValue(string key, out string value)
        {
            return _dictionary.TryGetValue(key, out value);
        }
    }    
}
