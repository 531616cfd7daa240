/*
 * Internal exception type that carries only a message and adds no other data.
 */
namespace Migrate.Core.System
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Threading.Tasks;

    internal class ConfigException : Exception
    {
        public ConfigException(string message) : base(message) { }
    }

}
