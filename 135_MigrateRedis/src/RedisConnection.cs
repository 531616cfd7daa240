using System;
using System.Collections.Generic;
using System.Linq;
using StackExchange.Redis;

namespace Migrate.Redis
{
    /// <summary>
    /// The connection every Redis type is built on. Connect opens a connection of its own from the
    /// settings in Configs and Close drops it; until Connect, it hands out the database of the
    /// shared RedisProvider.
    /// </summary>
    public class RedisConnection
    {
        private RedisProvider _provider;
        private Exception _lastException;

        public string RedisHost => Configs.Server;
        public int RedisPorta => Configs.Port;
        public int RedisNumeroDatabase => Configs.Database;
        public int RedisConnectionTimeout => Configs.ConnectionTimeout;
        public int RedisResponseTimeout => Configs.ResponseTimeout;
        public string RedisClientName => Configs.ClientName;

        private RedisProvider Provider => _provider ?? RedisProvider.Provider;

        public IDatabase GetDatabase()
        {
            return Provider.GetDatabase();
        }

        /// <summary>
        /// False when the server can't be reached; GetLastException then tells why.
        /// </summary>
        public bool Connect()
        {
            try
            {
                Close();
                _provider = new RedisProvider();
                _lastException = null;
                return true;
            }
            catch (Exception e)
            {
                _lastException = e;
                return false;
            }
        }

        public void Close()
        {
            _provider?.Redis.Dispose();
            _provider = null;
        }

        public string GetLastException()
        {
            return _lastException != null ? _lastException.Message : string.Empty;
        }

        public string GetAllInfo()
        {
            return GetSectionInfo("all");
        }

        /// <summary>
        /// The section's INFO text as the server sends it, header line included.
        /// </summary>
        public string GetSectionInfo(string section)
        {
            return Provider.GetServer().InfoRaw(section);
        }

        /// <summary>
        /// One value of an INFO section; empty when the server has no such key.
        /// </summary>
        public string GetSingleInfo(string section, string key)
        {
            return Provider.GetServer().Info(section).SelectMany(g => g).FirstOrDefault(p => p.Key == key).Value ?? string.Empty;
        }

        /// <summary>
        /// A ping's round trip, in milliseconds.
        /// </summary>
        public double Latency()
        {
            return GetDatabase().Ping().TotalMilliseconds;
        }

        public List<GxRedisClientInfo> GetClientList()
        {
            return Provider.GetServer().ClientList().Select(c => (GxRedisClientInfo)c).ToList();
        }

        public GxRedisString String(string key)
        {
            return new GxRedisString(this, key);
        }

        public GxRedisList List(string key)
        {
            return new GxRedisList(this, key);
        }

        public GxRedisUnsortedSet UnsortedSet(string key)
        {
            return new GxRedisUnsortedSet(this, key);
        }
    }
}
