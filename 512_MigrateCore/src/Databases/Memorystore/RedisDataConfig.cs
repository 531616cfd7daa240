/*
 * Reports details of the Redis multiplexer: client name, connection state, endpoints and status,
 * each read live on every call.
 */
using Migrate.Core.Common;
using System.Collections.Generic;

namespace Migrate.Core.Databases.Memorystore
{
    internal class RedisDataConfig : RedisBaseDataType, IMemorystoreConfig
    {
        public RedisDataConfig(global::StackExchange.Redis.IConnectionMultiplexer connection) : base(connection)        
        {
        }

        public string ClientName()
        {
            return Connection.ClientName;
        }

        public IList<string> EndPoints()
        {
            return Connection.EndPoints();
        }

        /// <summary>
        /// Joins the endpoints with " - " and puts the multi-line status text last, under a
        /// "Status:" line of its own.
        /// </summary>
        public string Info()
        {
            return $"Client name: {ClientName()}" +
                   $"\nConnected: {IsConnected()}" +
                   $"\nEndPoints: {string.Join(" - ", EndPoints())}" +
                   $"\nConfiguration: {Connection.Configuration}" +
                   $"\nStatus:\n{Status()}";
        }

        public bool IsConnected()
        {
            return Connection.IsConnected;
        }

        public string Status()
        {
            // GetStatus returns the multiplexer's diagnostic text.
            return Connection.GetStatus();
        }
    }
}
