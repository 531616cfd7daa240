/*
 * Redis implementation of the memory-store provider. Each accessor method wraps the same
 * IConnectionMultiplexer, held by the base class, in a new per-type object. All accessors
 * therefore share one connection, and none are cached.
 */
using StackExchange.Redis;

namespace Migrate.Core.Databases.Memorystore
{
    internal class RedisProvider : MemorystoreBaseProvider<IConnectionMultiplexer>
    {
        public RedisProvider(IConnectionMultiplexer connection) : base(connection) { }

        public override IMemorystoreConfig Config() => new RedisDataConfig(Connection);

        public override IMemorystoreHash Hash() => new RedisDataHash(Connection);

        public override IMemorystoreKey Key() => new RedisDataKey(Connection);

        public override IMemorystoreList List() => new RedisDataList(Connection);

        public override IMemorystoreSortedSet SortedSet() => new RedisDataSortedSet(Connection);

        public override IMemorystoreString String() => new RedisDataString(Connection);
    }
}
