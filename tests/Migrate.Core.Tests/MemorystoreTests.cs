using Migrate.Core.Common;
using Migrate.Core.Databases.Memorystore;
using Migrate.Core.System;
using System;
using Xunit;

namespace Migrate.Core.Tests
{
    /// <summary>Needs tests/servers/redis.sh (127.0.0.1:6379).</summary>
    public class MemorystoreTests
    {
        private readonly string _key = "tests:core:" + Guid.NewGuid().ToString("N");

        [Fact]
        public void RedisProviderStoresEachDataType()
        {
            var controller = new MemorystoreController();
            controller.NewConnection(7, MemorystoreType.Redis, "127.0.0.1:6379");
            var redis = controller.GetById(7);
            Assert.True(redis.Config().IsConnected());

            Assert.True(redis.String().Set(_key + ":s", "v", 5));
            Assert.Equal("v", redis.String().GetIfExists(_key + ":s", out var exists));
            Assert.True(exists);
            Assert.Equal(3, redis.String().Increment(_key + ":n", 3));

            var fields = new DictionaryString();
            fields.Add("a", "1");
            fields.Add("b", "2");
            redis.Hash().SetMultiple(_key + ":h", fields);
            Assert.Equal("2", redis.Hash().Get(_key + ":h", "b"));
            Assert.Equal(11, redis.Hash().Increment(_key + ":h", "a", 10));

            redis.List().RightPush(_key + ":l", "x");
            redis.List().LeftPush(_key + ":l", "w");
            Assert.Equal(new[] { "w", "x" }, redis.List().Range(_key + ":l", 0, -1));

            for (var i = 1; i <= 4; i++)
                redis.SortedSet().Add(_key + ":z", "m" + i, i * 10);
            Assert.Equal(new[] { "m3", "m2" }, redis.SortedSet().RangeByScoreDesc(_key + ":z", 10, 30, 0, 2));
            Assert.Equal(new[] { "m2", "m3" }, redis.SortedSet().RangeByScoreAsc(_key + ":z", 10, 40, 1, 2));
            Assert.Equal(2, redis.SortedSet().RemoveRangeByScore(_key + ":z", 0, 20));

            Assert.Equal("sortedSet", redis.Key().Type(_key + ":z"));
            Assert.Equal("hash", redis.Key().Type(_key + ":h"));
            foreach (var suffix in new[] { ":s", ":n", ":h", ":l", ":z" })
                Assert.True(redis.Key().Delete(_key + suffix));
        }

        [Fact]
        public void StringTtlOnlyWhenPositiveAndMissingKeysAreReported()
        {
            var redis = new MemorystoreController().NewConnection(8, MemorystoreType.Redis, "127.0.0.1:6379");

            redis.String().Set(_key + ":ttl", "v", 1);
            redis.String().Set(_key + ":forever", "v", 0);
            Assert.True(redis.Key().Persist(_key + ":ttl"));
            Assert.False(redis.Key().Persist(_key + ":forever"));
            redis.Key().Delete(_key + ":ttl");
            redis.Key().Delete(_key + ":forever");

            Assert.Null(redis.String().GetIfExists(_key + ":ttl", out var exists));
            Assert.False(exists);
            Assert.Equal("none", redis.Key().Type(_key + ":ttl"));
            Assert.Throws<MemorystoreException>(() => new MemorystoreController().GetById(-1));
        }
    }
}
