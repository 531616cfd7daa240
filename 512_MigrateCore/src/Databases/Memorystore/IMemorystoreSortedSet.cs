/*
 * Sorted-set operations with integer scores. The two RangeByScore reads take a score window plus
 * skip and take for paging, in ascending or descending order.
 */
using System.Collections.Generic;

namespace Migrate.Core.Databases.Memorystore
{
    public interface IMemorystoreSortedSet
    {
        bool Add(string key, string member, long score);

        IList<string> RangeByScoreAsc(string key, long start, long stop, long skip, long take);

        IList<string> RangeByScoreDesc(string key, long start, long stop, long skip, long take);

        long RemoveRangeByScore(string key, long start, long stop); 
    }
}
