/*
 * Exception for Memorystore failures. ThrowClientNotConnected always throws, placing the
 * provider's Config().Info() summary after a blank line in the message.
 */
namespace Migrate.Core.System
{
    using Migrate.Core.Databases.Memorystore;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Threading.Tasks;

    public class MemorystoreException : Exception
    {
        public MemorystoreException(string message) : base(message) { }

        public static void ThrowClientNotConnected(IMemorystoreProvider provider)
        {
            throw new MemorystoreException($"Memorystore client not connected.\n\n{provider.Config().Info()}");
        }
    }

}
