/*
 * Wraps a single Redis string key. Each method runs one StackExchange.Redis string or key command
 * on Key through the Database that RedisBaseType holds, so changing Key retargets every later
 * call.
 */
using System;
using StackExchange.Redis;

namespace Migrate.Redis
{
    /// <summary>
    /// Redis String
    /// </summary>
    public class GxRedisString : RedisBaseType
    {
        public string Key { get; set; }

        public GxRedisString(RedisConnection connection, string key)
            : base(connection)
        {
            this.Key = key;
        }

        public bool Delete()
        {
            return Delete(Key);
        }

        public string Get()
        {
            // A missing key yields a nil value, which casts to a null string.
            return (string)Database.StringGet(Key);
        }

        public bool Set(string value)
        {
            return Database.StringSet(Key, value);
        }

        public bool SetExpireSeconds(string value, int seconds)
        {
            return Database.StringSet(Key, value, TimeSpan.FromSeconds(seconds));
        }

        public long Length()
        {
            // Redis answers 0 for a missing key, so a zero length cannot tell an empty value from
            // an absent one.
            return Database.StringLength(Key);
        }
    }
}
