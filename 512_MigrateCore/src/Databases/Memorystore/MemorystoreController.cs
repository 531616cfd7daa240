/*
 * Keeps a process-wide registry of memorystore providers keyed by an integer id. NewConnection
 * builds a provider for the given type, registers it under the id and returns it, and GetById
 * later returns the registered provider. Only the Redis type is handled; any other type throws
 * NotImplementedException before anything is registered.
 */
using Migrate.Core.Common;
using Migrate.Core.System;
using StackExchange.Redis;
using System;
using System.Collections.Generic;

namespace Migrate.Core.Databases.Memorystore
{
    public class MemorystoreController
    {
        /// <summary>
        /// The map is static, so every controller instance sees the same ids, and registering an id
        /// that already exists replaces its entry.
        /// </summary>
        private static readonly IDictionary<int, Lazy<IMemorystoreProvider>> Providers = new Dictionary<int, Lazy<IMemorystoreProvider>>();

        public IMemorystoreProvider GetById(int id)
        {
            if (!Providers.ContainsKey(id))
                throw new MemorystoreException($"Connection ID '{id}' doesn't exists");

            return Providers[id].Value;
        }

        public IMemorystoreProvider NewConnection(int id, MemorystoreType type, string connectionString)
        {
            return NewProvider(id, type, connectionString);
        }

        private IMemorystoreProvider NewProvider(int id, MemorystoreType type, string connectionString)
        {
            IMemorystoreProvider provider;

            if (type == MemorystoreType.Redis)
                provider = NewRedisProvider(connectionString);
            else
                throw new NotImplementedException($"Memorystore type '{type}' not implemented.");

            Providers[id] = new Lazy<IMemorystoreProvider>(() => provider, true);

            return provider;
        }

        private IMemorystoreProvider NewRedisProvider(string connectionString)
        {
            // Connect opens the Redis connection synchronously, so a connection failure throws
            // here and nothing is registered.
            var connection = ConnectionMultiplexer.Connect(connectionString);
            return new RedisProvider(connection);
        }
    }
}
