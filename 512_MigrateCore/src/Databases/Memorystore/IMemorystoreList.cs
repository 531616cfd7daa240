/*
 * Push and pop at both ends of a list stored under a key, plus its length and a start-to-stop
 * range.
 */
using System.Collections.Generic;

namespace Migrate.Core.Databases.Memorystore
{
    public interface IMemorystoreList
    {
        string LeftPop(string key);

        long LeftPush(string key, string value);

        long Length(string key);

        IList<string> Range(string key, long start, long stop);

        string RightPop(string key);

        long RightPush(string key, string value);
    }
}
