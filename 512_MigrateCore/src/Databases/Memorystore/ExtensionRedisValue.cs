/*
 * Converts a RedisValue array to strings. A null array yields an empty list rather than null.
 */
using StackExchange.Redis;
using System.Collections.Generic;
using System.Linq;

namespace Migrate.Core.Databases.Memorystore
{
    internal static class ExtensionRedisValue
    {
        public static IList<string> ToStringList(this RedisValue[] values)
        {
            return values?.Select(value => value.ToString()).ToList() ?? new List<string>();
        }
    }
}
