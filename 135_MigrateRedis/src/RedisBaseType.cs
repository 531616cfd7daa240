/*
 * Holds the connection and the IDatabase that each Redis key-type wrapper works through. It
 * provides the generic key commands and the conversions between strings and StackExchange.Redis
 * values. The constructor calls RefreshConnection once, so Database is set before any derived
 * method runs. A later call swaps in a fresh handle from the same connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StackExchange.Redis;

namespace Migrate.Redis
{
    /// <summary>
    /// The generic key commands shared by every Redis type. Dump and Restore carry the serialized
    /// value as Base64 text.
    /// </summary>
    public abstract class RedisBaseType
    {
        protected RedisConnection Connection { get; }

        protected IDatabase Database { get; private set; }

        protected RedisBaseType(RedisConnection connection)
        {
            Connection = connection;
            RefreshConnection();
        }

        public virtual bool RefreshConnection()
        {
            Database = Connection.GetDatabase();
            // The new handle is kept even when the multiplexer is not connected, so later commands
            // can still fail. The result only reports the state.
            return Database.Multiplexer.IsConnected;
        }

        public bool Delete(string key)
        {
            return Database.KeyDelete(key);
        }

        /// <summary>
        /// A missing key gives null.
        /// </summary>
        public string Dump(string key)
        {
            var dump = Database.KeyDump(key);
            return dump == null ? null : Convert.ToBase64String(dump);
        }

        public bool Exists(string key)
        {
            return Database.KeyExists(key);
        }

        public bool Expire(string key, int seconds)
        {
            return Database.KeyExpire(key, TimeSpan.FromSeconds(seconds));
        }

        public void Rename(string key, string newKey)
        {
            // RENAME overwrites an existing newKey, and Redis rejects the command when key does
            // not exist.
            Database.KeyRename(key, newKey);
        }

        public void Restore(string key, string value)
        {
            // value must be Base64 text such as Dump returns. Other text throws FormatException
            // before Redis is called, and RESTORE fails when key already exists.
            Database.KeyRestore(key, Convert.FromBase64String(value));
        }

        public string Type(string key)
        {
            return Database.KeyType(key).ToString();
        }

        protected List<string> ValuesToStrings(RedisValue[] values)
        {
            return values.Select(v => (string)v).ToList();
        }

        protected RedisValue[] StringsToValues(List<string> values)
        {
            return values.Select(v => (RedisValue)v).ToArray();
        }

        protected RedisKey[] StringsToKeys(List<string> keys)
        {
            return keys.Select(k => (RedisKey)k).ToArray();
        }
    }
}
