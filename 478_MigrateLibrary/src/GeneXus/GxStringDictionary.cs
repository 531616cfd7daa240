/*
 * Wraps a string-to-string Dictionary held in a public field and passes counting, adding, removing
 * and lookup through to it; TryGetValue is the one method that differs, treating a key mapped to
 * null as missing.
 */
using System.Collections.Generic;
using System.Linq;

namespace Migrate.Library.GeneXus
{
    public class GxStringDictionary
    {
        public Dictionary<string, string> Dictionary;
        public GxStringDictionary()
        {
            Dictionary = new Dictionary<string, string>();
        }

        /// <summary>
        /// Keeps the passed dictionary itself, not a copy, so later changes made through either
        /// reference are seen by both.
        /// </summary>
        public static GxStringDictionary FromDictionary(Dictionary<string, string> dict)
        {
            return new GxStringDictionary { Dictionary = dict };
        }

        public int Count()
        {
            return Dictionary.Count;
        }

        public List<string> AllKeys
        {
            get { return Dictionary.Keys.ToList(); }
        }

        public List<string> AllValues
        {
            get { return Dictionary.Values.ToList(); }
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key and ArgumentNullException on
        /// a null key.
        /// </summary>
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

        /// <summary>
        /// Returns false both for an absent key and for a key whose stored value is null; in the
        /// second case value is also null.
        /// </summary>
        public bool TryGetValue(string key, out string value)
        {
            if(Dictionary.TryGetValue(key, out value))
            {
                if(!(value is null)){return true;}
            }
            return false;
        }
    }
}
