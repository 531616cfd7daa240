/*
 * Base for the Redis operation groups. It stores the multiplexer and the default database handle,
 * taken once at construction, which subclasses use for each command.
 */
using StackExchange.Redis;

namespace Migrate.Core.Databases.Memorystore
{
    internal abstract class RedisBaseDataType
    {
        protected IConnectionMultiplexer Connection;
        protected IDatabase              Database;
        protected RedisBaseDataType(IConnectionMultiplexer connection)
        {
            Connection = connection;
            Database = connection.GetDatabase();
        }
    }
}
