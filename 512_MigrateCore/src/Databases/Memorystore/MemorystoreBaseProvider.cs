/*
 * Abstract base for memorystore providers. It keeps the constructor's connection in a protected
 * field for subclasses and leaves abstract the six accessors for operation groups: config, hash,
 * key, list, sorted set and string.
 */
using Migrate.Core.Common;
using System;
using System.Collections.Generic;

namespace Migrate.Core.Databases.Memorystore
{
    internal abstract class MemorystoreBaseProvider<TConnection> : IMemorystoreProvider
    {
        protected readonly TConnection Connection;

        public abstract IMemorystoreConfig Config();
        public abstract IMemorystoreHash Hash();
        public abstract IMemorystoreKey Key();
        public abstract IMemorystoreList List();
        public abstract IMemorystoreSortedSet SortedSet();
        public abstract IMemorystoreString String();

        public MemorystoreBaseProvider(TConnection connection)
        {
            Connection = connection;
        }
    }
}
