/*
 * Sorted-set operations on the base class's database: adding scored members, paging through a
 * score window in either order, and removing a score window.
 */
using Migrate.Core.Common;
using System.Collections.Generic;

namespace Migrate.Core.Databases.Memorystore
{
    internal class RedisDataSortedSet : RedisBaseDataType, IMemorystoreSortedSet
    {
        public RedisDataSortedSet(global::StackExchange.Redis.IConnectionMultiplexer connection) : base(connection)
        {
        }

        /// <summary>
        /// Returns true when the member is new, and false when only its score changed.
        /// </summary>
        public bool Add(string key, string member, long score)
        {
            return Database.SortedSetAdd(key, member, score);                                 
        }

        /// <summary>
        /// Both score bounds are inclusive (Exclude.None), and skip and take page the matches. With
        /// one member per score from 1 to 10, start 3, stop 7, skip 1 and take 2 return the members
        /// scored 4 and 5.
        /// </summary>
        public IList<string> RangeByScoreAsc(string key, long start, long stop, long skip, long take)
        {
            return Database.SortedSetRangeByScore(key, start, stop, global::StackExchange.Redis.Exclude.None,
                    global::StackExchange.Redis.Order.Ascending, skip, take).ToStringList();
        }

        public IList<string> RangeByScoreDesc(string key, long start, long stop, long skip, long take)
        {
            return Database.SortedSetRangeByScore(key, start, stop, global::StackExchange.Redis.Exclude.None,
                    global::StackExchange.Redis.Order.Descending, skip, take).ToStringList();
        }

        public long RemoveRangeByScore(string key, long start, long stop)
        {
            return Database.SortedSetRemoveRangeByScore(key, start, stop);
        }
    }

   
}
