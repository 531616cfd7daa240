/*
 * Holds one process-wide StackExchange.Redis connection built from Configs and hands out databases
 * and the server from it. The first read of Provider connects and pings before it caches the
 * instance, and later reads get the same object.
 */
using StackExchange.Redis;

namespace Migrate.Redis
{
    public class RedisProvider
    {

        #region PROVIDER

        public static RedisProvider Provider
        {
            get
            {
                // The lock stops concurrent first reads from opening two connections. If
                // construction or Ping throws, _instance stays null and the next read tries again.
                lock (_providerLock)
                {
                    if (_instance == null)
                    {
                        RedisProvider redisProvider = new RedisProvider();
                        IDatabase client = redisProvider.GetDatabase();
                        // Ping surfaces an unreachable server here, before anything is cached.
                        client.Ping();
                        
                        _instance = redisProvider;
                        return _instance;
                    }

                    return _instance;
                }
            }
        }

        public static object _providerLock = new object();

        private static RedisProvider _instance;

        #endregion

        #region PROPERTIES

        private ConfigurationOptions Configurations
        {
            get;
            set;
        }

        public ConnectionMultiplexer Redis
        {
            get;
            set;
        }

        #endregion

        #region METHODS

        internal RedisProvider()
        {
            // These values hold unless Configs gives a positive timeout or a non-empty client
            // name. AllowAdmin lets the IServer from GetServer run admin commands.
            Configurations = new StackExchange.Redis.ConfigurationOptions
                {
                    ConnectRetry = 3,
                    DefaultDatabase = Configs.Database,
                    AllowAdmin = true,
                    ClientName = "Migrate.Redis.RedisProvider"
                };

            if (Configs.ConnectionTimeout > 0)
            {
                Configurations.ConnectTimeout = Configs.ConnectionTimeout;
            }
            
            if (Configs.ResponseTimeout > 0)
            {
                Configurations.SyncTimeout = Configs.ResponseTimeout;
            }
            
            if (!string.IsNullOrEmpty(Configs.ClientName))
            {
                Configurations.ClientName = Configs.ClientName;
            }
            
            // Only this endpoint is added, which is why GetServer reads EndPoints[0].
            Configurations.EndPoints.Add(Configs.Server, Configs.Port);

            this.Redis = ConnectionMultiplexer.Connect(Configurations);
            this.Redis.PreserveAsyncOrder = false;
        }

        public IServer GetServer()
        {
            return this.Redis.GetServer(Configurations.EndPoints[0]);
        }

        public IDatabase GetDatabase()
        {
            // Database -1 selects DefaultDatabase, which is set from Configs.Database above.
            return this.Redis.GetDatabase(-1);
        }
        
        public IDatabase GetDatabase(int db)
        {
            return this.Redis.GetDatabase(db);
        }

        #endregion

    }
}
