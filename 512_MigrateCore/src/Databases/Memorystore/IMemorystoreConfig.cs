/*
 * Connection-level queries on the memory store: endpoints, server info, connected state, status
 * and client name.
 */
using System.Collections.Generic;

namespace Migrate.Core.Databases.Memorystore
{
    public interface IMemorystoreConfig
    {
        IList<string> EndPoints();

        string Info();

        bool IsConnected();

        string Status();

        string ClientName();
    }
}
