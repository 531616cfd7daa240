/*
 * Operations on the fields of a hash stored under one key. Each method takes the outer key plus,
 * where it acts on a single entry, the field name. Increment and Decrement step by 1 unless given
 * a value, and SetMultiple writes a whole DictionaryString at once.
 */
using System.Collections.Generic;
using Migrate.Core.Common;

namespace Migrate.Core.Databases.Memorystore
{
    public interface IMemorystoreHash
    {
        long Decrement(string key, string hashField, long value = 1L);

        bool Delete(string key, string hashField);

        bool Exists(string key, string hashField);

        string Get(string key, string hashField);

        long Increment(string key, string hashField, long value = 1L);

        IList<string> Keys(string key);

        long Length(string key);

        bool Set(string key, string hashField, string value);

        void SetMultiple(string key, DictionaryString dictionary);

        IList<string> Values(string key);
    }
}
