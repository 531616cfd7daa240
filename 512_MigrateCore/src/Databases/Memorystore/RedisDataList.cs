/*
 * List operations on the base class's database: pushes and pops at either end, plus length and
 * range reads. Pushing left and popping right gives first-in first-out order.
 */
using Migrate.Core.Common;
using System.Collections.Generic;

namespace Migrate.Core.Databases.Memorystore
{
    internal class RedisDataList : RedisBaseDataType, IMemorystoreList
    {
        public RedisDataList(global::StackExchange.Redis.IConnectionMultiplexer connection) : base(connection)
        {
        }

        /// <summary>
        /// Returns null when the list is empty or does not exist.
        /// </summary>
        public string LeftPop(string key)
        {
            return Database.ListLeftPop(key);
        }

        public long LeftPush(string key, string value)
        {
            return Database.ListLeftPush(key, value);
        }

        public long Length(string key)
        {
            return Database.ListLength(key);
        }

        /// <summary>
        /// Indexes are inclusive and negative ones count from the end, so 0 to -1 returns the whole
        /// list.
        /// </summary>
        public IList<string> Range(string key, long start, long stop)
        {
            return Database.ListRange(key, start, stop).ToStringList();
        }

        public string RightPop(string key)
        {
            return Database.ListRightPop(key);
        }

        public long RightPush(string key, string value)
        {
            return Database.ListRightPush(key, value);
        }
    }
}
