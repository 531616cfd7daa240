/*
 * A thin string-to-string map used to return and accept hash contents, with each member forwarding
 * to the wrapped Dictionary.
 */
using System.Linq;
using System.Collections.Generic;

namespace Migrate.Redis
{
	/// <summary>
	/// Wraps a Dictionary&lt;string,string&gt;.
	/// </summary>
	public class StringDictionary
	{
        /// <summary>
        /// Public and replaceable. FromDictionary stores the caller's instance itself, so a change
        /// made through either reference is seen by both.
        /// </summary>
        public Dictionary<string, string> Dictionary;

        public StringDictionary()
        {
            Dictionary = new Dictionary<string, string>();
        }
        
        public static StringDictionary FromDictionary(Dictionary<string, string> dict)
        {
            return new StringDictionary {Dictionary = dict};
        }

        public int Count()
        {
            return Dictionary.Count;
        }

        /// <summary>
        /// Each access builds a new list snapshot.
        /// </summary>
        public List<string> AllKeys => Dictionary.Keys.ToList();

	    public List<string> AllValues => Dictionary.Values.ToList();

        public void Add(string key, string value)
        {
            Dictionary.Add(key, value);
        }

        public void Clear()
        {
            Dictionary.Clear();
        }

        public bool ContainsKey(string key)
        {
            return Dictionary.ContainsKey(key);
        }

        public bool Remove(string key)
        {
            return Dictionary.Remove(key);
        }

        public bool TryGetValue(string key, out string value)
        {
            // Returns false both when the key is missing and when it maps to null.
            return Dictionary.TryGetValue(key, out value) && value != null;
        }
	}
}
