/*
 * Keeps one lazily built ChannelPool per process, configured from Configs, and hands out channels
 * from it for connections and queue queries. Pool rebuilds the pool whenever it is missing or
 * reports not connected, and Desconectar discards it under the same lock.
 */
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using Migrate.Library.RabbitMQ;

namespace Migrate.Library.GeneXus.RabbitMQ
{
    public class GxRabbit
    {
        private static object _lock = new object();
        
        private static ChannelPool _pool;

        internal static ChannelPool Pool
        {
            get
            {
                // Fast path without the lock; the check is repeated inside the lock so two threads
                // that both saw a dead pool build only one.
                if (_pool != null && _pool.Connected()) return _pool;

                lock (_lock)
                {
                    if (_pool != null && _pool.Connected()) return _pool;

                    // First access here also runs Configs' static constructor, so a configuration
                    // failure surfaces as TypeInitializationException from this getter.
                    _pool = new ChannelPool(new RabbitMQConfig()
                    {
                        AutomaticRecoveryEnabled = true,
                        HostName = Configs.Host,
                        UserName = Configs.UserName,
                        Password = Configs.Password,
                        Port = Configs.Port,
                        VirtualHost = Configs.VirtualHost,
                        SslCertPassphrase = Configs.SSLPassword,
                        SslVersion =  System.Security.Authentication.SslProtocols.Tls |
                                      System.Security.Authentication.SslProtocols.Tls11 |
                                      System.Security.Authentication.SslProtocols.Tls12,
                        SslCertPath = Configs.SSLPath,
                        SslServerName = Configs.SSLHostName,
                        SslAllowRemoteCertificateChainErrors = false,
                        SslAllowRemoteCertificateNameMismatch = false,
                        TimeOut = Configs.TimeOut
                    });
                    return _pool;
                }
            }
        }

        public static GxRabbitConexao Connect()
        {
            // Channel and connection are both taken from the shared pool and passed together
            // inside a Conexao.
            var channel = Pool.GetChannel();

            var conn = new Conexao()
            {
                Channel = channel,
                Connection = Pool.GetConnection(Configs.TimeOut)
            };

            return new GxRabbitConexao(conn);
        }
        
        public int GetConsumers(string queue)
        {
            var channel = Pool.GetChannel();

            try
            {
                // QueueDeclarePassive fails for a queue that does not exist and the broker then
                // closes the channel, so the catch discards it with ThrowAway instead of Dispose
                // and reports 0, the same as a queue with no consumers.
                var q = channel.Model.QueueDeclarePassive(queue);
                channel.Dispose();
                return q != null ? (int)q.ConsumerCount : 0;
            }
            catch
            {
                channel.ThrowAway();
                return 0;
            }
        }
        
        public int Count(string queue)
        {
            var channel = Pool.GetChannel();

            try
            {
                var q = channel.Model.QueueDeclarePassive(queue);
                channel.Dispose();
                // The unsigned message count is cast to int.
                return q != null ? (int)q.MessageCount : 0;
            }
            catch
            {
                channel.ThrowAway();
                return 0;
            }
        }

        /// <summary>
        /// Closes the shared pool and its connection; the next call opens a new one.
        /// </summary>
        public static void Desconectar()
        {
            lock (_lock)
            {
                _pool?.Close();
                _pool = null;
            }
        }
    }

    internal class Conexao
    {
        public Channel Channel;
        public global::RabbitMQ.Client.IConnection Connection;

        public IModel Model
        {
            // Throws NullReferenceException if Channel was not set.
            get => Channel.Model;
        }
    }
}
