/*
 * Maps hash operations onto StackExchange.Redis commands on the base class's database. String
 * keys, fields and values convert implicitly to the library's key and value types.
 */
using Migrate.Core.Common;
using System.Collections.Generic;

namespace Migrate.Core.Databases.Memorystore
{
    internal class RedisDataHash : RedisBaseDataType, IMemorystoreHash
    {
        public RedisDataHash(global::StackExchange.Redis.IConnectionMultiplexer connection) : base(connection)
        {
        }

        /// <summary>
        /// Redis treats a missing field as 0, so Decrement on a new field with the default value 1
        /// stores and returns -1.
        /// </summary>
        public long Decrement(string key, string hashField, long value = 1)
        {
            return Database.HashDecrement(key, hashField, value);
        }

        public bool Delete(string key, string hashField)
        {
            return Database.HashDelete(key, hashField);
        }

        public bool Exists(string key, string hashField)
        {
            return Database.HashExists(key, hashField);
        }

        public IList<string> Keys(string key)
        {
            return Database.HashKeys(key).ToStringList();
        }

        /// <summary>
        /// A missing key or field converts to null.
        /// </summary>
        public string Get(string key, string hashField)
        {
            return Database.HashGet(key, hashField);
        }

        public long Increment(string key, string hashField, long value = 1)
        {
            return Database.HashIncrement(key, hashField, value);
        }

        public long Length(string key)
        {
            return Database.HashLength(key);
        }

        /// <summary>
        /// Returns true when the field was created, and false when an existing field's value was
        /// overwritten.
        /// </summary>
        public bool Set(string key, string hashField, string value)
        {
            return Database.HashSet(key, hashField, value);
        }

        public void SetMultiple(string key, DictionaryString dictionary)
        {
            Database.HashSetMultiple(key, dictionary);
        }

        public IList<string> Values(string key)
        {
            return Database.HashValues(key).ToStringList();
        }
    }
}
