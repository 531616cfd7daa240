using StackExchange.Redis;

namespace Migrate.Redis
{
    /// <summary>
    /// The connection every Redis type is built on: it hands out the database of the shared
    /// RedisProvider, which reads its settings from Configs.
    /// </summary>
    public class RedisConnection
    {
        public IDatabase GetDatabase()
        {
            return RedisProvider.Provider.GetDatabase();
        }
    }
}
