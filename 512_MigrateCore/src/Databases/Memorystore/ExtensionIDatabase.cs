/*
 * Adds IDatabase helpers for the Memorystore wrappers: naming a key's Redis type, writing a
 * DictionaryString into a hash in one call, and reading a string while reporting whether the key
 * existed.
 */
using System.Collections.Generic;
using System.Linq;
using Migrate.Core.Common;
using StackExchange.Redis;

namespace Migrate.Core.Databases.Memorystore
{
    internal static class ExtensionIDatabase
    {
        /// <summary>
        /// The indexer in KeyTypeName throws KeyNotFoundException for any RedisType not listed
        /// here.
        /// </summary>
        private static readonly IDictionary<RedisType, string> KeyTypeNames = new Dictionary<RedisType, string>
        {
            { RedisType.Hash, "hash" },
            { RedisType.List, "list" },
            { RedisType.None, "none" },
            { RedisType.Set, "set" },
            { RedisType.SortedSet, "sortedSet" },
            { RedisType.Stream, "stream" },
            { RedisType.String, "string" },
            { RedisType.Unknown, "unknown" },
        };

        public static string KeyTypeName(this IDatabase database, string key)
            => KeyTypeNames[database.KeyType(key)];

        public static void HashSetMultiple(this IDatabase database, string key, Core.Common.DictionaryString dictionary)
        {
            // A null dictionary writes nothing. An empty one is still passed on, as an empty entry
            // array.
            if (dictionary == null)
                return;

            HashEntry[] entries = dictionary.ToList().Select(item => new HashEntry(item.Key, item.Value)).ToArray();

            database.HashSet(key, entries);
        }

        public static string StringGetIfExists(this IDatabase database, string key, out bool keyExists)
        {
            var value = database.StringGet(key);
            // IsNull tells a missing key apart from a stored empty string, which the returned
            // string alone can't show. A missing key comes back as null with keyExists false.
            keyExists = !value.IsNull;

            return value;
        }
    }
}
