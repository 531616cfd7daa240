/*
 * Lists every endpoint of a Redis connection as text, using each EndPoint's ToString form.
 */
using StackExchange.Redis;
using System.Collections.Generic;
using System.Linq;

namespace Migrate.Core.Databases.Memorystore
{
    internal static class ExtensionIConnectionMultiplexer
    {
        public static IList<string> EndPoints(this IConnectionMultiplexer redis) => redis.GetEndPoints().Select(endPoint => endPoint.ToString()).ToList();
    }
}
