/*
 * Minimal dictionary contract with method-style Keys, Values and Count. DictionaryString
 * implements it for string keys and values.
 */
using System.Collections.Generic;

namespace Migrate.Core.Common
{
    internal interface IDictionaryGX<TKey, TValue>
    {
        void Add(TKey key, TValue value);

        IList<TKey> Keys();

        IList<TValue> Values();

        void Clear();

        bool ContainsKey(TKey key);

        int Count();

        bool Remove(TKey key);

        bool TryGetValue(TKey key, out TValue value);
    }
}
