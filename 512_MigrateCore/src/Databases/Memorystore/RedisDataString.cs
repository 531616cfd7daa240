/*
 * Maps the string contract onto the StackExchange.Redis database that RedisBaseDataType provides,
 * with one call per method.
 */
using System;
using StackExchange.Redis;

namespace Migrate.Core.Databases.Memorystore
{
    internal class RedisDataString : RedisBaseDataType, IMemorystoreString
    {
        public RedisDataString(IConnectionMultiplexer connection) : base(connection) { }

        public string Get(string key) => Database.StringGet(key);

        public string GetIfExists(string key, out bool keyExists) => Database.StringGetIfExists(key, out keyExists);

        public long Increment(string key, long value = 1) => Database.StringIncrement(key, value);

        /// <summary>
        /// A ttlInMinutes of zero or less passes a null expiry, so the key has no timeout, while 5
        /// gives a five-minute expiry. The default of 0 applies only when calling the class
        /// directly, because the interface declares no default.
        /// </summary>
        public bool Set(string key, string value, int ttlInMinutes = default(int)) => Database.StringSet(key, value, ttlInMinutes > 0 ? TimeSpan.FromMinutes(ttlInMinutes) : (TimeSpan?)null);
    }
}
