using System;
using StackExchange.Redis;

namespace Migrate.Redis
{
    /// <summary>
    /// A short-lived admin connection to one Redis server, apart from the shared RedisProvider.
    /// </summary>
    public class Redis : IDisposable
    {
        private readonly ConnectionMultiplexer _connection;
        private readonly IServer _server;

        public Redis(string host, int port)
        {
            var options = new ConfigurationOptions { AllowAdmin = true };
            options.EndPoints.Add(host, port);
            _connection = ConnectionMultiplexer.Connect(options);
            _server = _connection.GetServer(host, port);
        }

        /// <summary>
        /// The server's INFO text, all sections.
        /// </summary>
        public string GetInfo()
        {
            return _server.InfoRaw("all");
        }

        public void Dispose()
        {
            _connection.Dispose();
        }
    }
}
