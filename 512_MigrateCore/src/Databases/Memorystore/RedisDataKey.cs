/*
 * Key-level Redis operations (delete, existence, expiry, persistence, rename and type) over the
 * base class's database, each returning the library's result as is.
 */
using System;

namespace Migrate.Core.Databases.Memorystore
{
    internal class RedisDataKey : RedisBaseDataType, IMemorystoreKey
    {
        public RedisDataKey(global::StackExchange.Redis.IConnectionMultiplexer connection) : base(connection)
        {
        }

        public bool Delete(string key)
        {
            return Database.KeyDelete(key);
        }

        public bool Exists(string key)
        {
            return Database.KeyExists(key);
        }

        /// <summary>
        /// The minutes become a TimeSpan, so 90 sets a 1.5-hour time to live; the result is false
        /// when the key does not exist.
        /// </summary>
        public bool Expire(string key, int minutes)
        {
            return Database.KeyExpire(key, TimeSpan.FromMinutes(minutes));
        }

        public bool Persist(string key)
        {
            return Database.KeyPersist(key);
        }

        public bool Rename(string key, string newKey)
        {
            return Database.KeyRename(key, newKey);
        }

        public string Type(string key)
        {
            return Database.KeyTypeName(key);
        }
    }     
}
