/*
 * Connects a process to a local manager service over WCF net.tcp. Endpoints supplies one shared
 * binding and fixed addresses, and uses them to build client channel factories and service hosts.
 * The RabbitMQ and Redis wrappers each open a channel to their endpoint and pass every call
 * straight through to it. GxConnectionClient.Connect first registers the current process id with
 * the server endpoint, then creates wrappers bound to per-pid addresses. Its wrapper properties
 * stay null until Connect has run.
 */
using Migrate.Library.GeneXus.ManagerConnection.Interfaces;
using System.ServiceModel;

namespace Migrate.Library.GeneXus.ManagerConnection
{
    public static class Endpoints
    {
        public const string DefaultHost = @"localhost";
        public static string BindingURL() => $"net.tcp://{DefaultHost}:2654";

        /// <summary>
        /// A new binding is built on every read, so each caller gets its own instance. Sends time
        /// out after five minutes and receives never time out. The message size and all reader
        /// quotas are raised to int.MaxValue, so large payloads are not rejected by the default
        /// limits.
        /// </summary>
        public static System.ServiceModel.Channels.Binding DefaultBinding
        {
            get
            {
                NetTcpBinding bind = new NetTcpBinding
                {
                    SendTimeout = System.TimeSpan.FromMinutes(5),
                    ReceiveTimeout = System.TimeSpan.MaxValue,
                    MaxReceivedMessageSize = 2147483647
                };
                bind.ReaderQuotas.MaxArrayLength = int.MaxValue;
                bind.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
                bind.ReaderQuotas.MaxDepth = int.MaxValue;
                bind.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
                bind.ReaderQuotas.MaxStringContentLength = int.MaxValue;

                return bind;
            }
        }

        /// <summary>
        /// Joins the shared binding to the given address, and channels created from the returned
        /// factory act as proxies for the contract T.
        /// </summary>
        private static ChannelFactory<T> GetFactory<T>(string url)
        {
            return new ChannelFactory<T>(DefaultBinding, new EndpointAddress(url));
        }

        public static ChannelFactory<IManagerConnectionServer> GetServer()
        {
            return GetFactory<IManagerConnectionServer>($"{BindingURL()}/migrate/managerconnection/server");
        }

        public static ChannelFactory<IManagerConnectionRabbitMQ> GetServicoRabbitMQ()
        {
            return GetFactory<IManagerConnectionRabbitMQ>($"{BindingURL()}/migrate/managerconnection/rabbitmq");
        }

        public static ChannelFactory<IManagerConnectionRedis> GetServicoRedis()
        {
            return GetFactory<IManagerConnectionRedis>($"{BindingURL()}/migrate/managerconnection/redis");
        }

        /// <summary>
        /// The pid overloads target a per-process path, which is reachable only when a host opened
        /// it with the matching pid overload.
        /// </summary>
        public static ChannelFactory<IManagerConnectionRabbitMQ> GetServicoRabbitMQ(int pid)
        {
            return GetFactory<IManagerConnectionRabbitMQ>($"{BindingURL()}/migrate/managerconnection/rabbitmq/{pid}");
        }

        public static ChannelFactory<IManagerConnectionRedis> GetServicoRedis(int pid)
        {
            return GetFactory<IManagerConnectionRedis>($"{BindingURL()}/migrate/managerconnection/redis/{pid}");
        }

        /// <summary>
        /// The callback object becomes the service instance, so it must implement the contract
        /// registered here. The host is returned unopened, and the caller has to call Open on it.
        /// </summary>
        public static ServiceHost HostServer(object callback)
        {
            ServiceHost host = new ServiceHost(callback);
            var url = new System.Uri($"{BindingURL()}/migrate/managerconnection/server");
            host.AddServiceEndpoint(typeof(IManagerConnectionServer), DefaultBinding, url);

            return host;
        }

        public static ServiceHost HostRabbitMQ(object callback)
        {
            ServiceHost host = new ServiceHost(callback);
            var url = new System.Uri($"{BindingURL()}/migrate/managerconnection/rabbitmq");
            host.AddServiceEndpoint(typeof(IManagerConnectionRabbitMQ), DefaultBinding, url);

            return host;
        }

        public static ServiceHost HostRedis(object callback)
        {
            ServiceHost host = new ServiceHost(callback);
            var url = new System.Uri($"{BindingURL()}/migrate/managerconnection/redis");
            host.AddServiceEndpoint(typeof(IManagerConnectionRedis), DefaultBinding, url);

            return host;
        }

        public static ServiceHost HostRabbitMQ(object callback, int pid)
        {
            ServiceHost host = new ServiceHost(callback);
            var url = new System.Uri($"{BindingURL()}/migrate/managerconnection/rabbitmq/{pid}");
            host.AddServiceEndpoint(typeof(IManagerConnectionRabbitMQ), DefaultBinding, url);

            return host;
        }

        public static ServiceHost HostRedis(object callback, int pid)
        {
            ServiceHost host = new ServiceHost(callback);
            var url = new System.Uri($"{BindingURL()}/migrate/managerconnection/redis/{pid}");
            host.AddServiceEndpoint(typeof(IManagerConnectionRedis), DefaultBinding, url);

            return host;
        }
    }

    /// <summary>
    /// Every method forwards its arguments to the remote RabbitMQ contract and returns the
    /// service's result unchanged.
    /// </summary>
    public class GxMessageRabbitMQWin
    {
        IManagerConnectionRabbitMQ Channel;

        /// <summary>
        /// Without a pid this targets the shared rabbitmq path, not a per-process one.
        /// </summary>
        public GxMessageRabbitMQWin()
        {
            var channel = Endpoints.GetServicoRabbitMQ();
            this.Channel = channel.CreateChannel();
        }

        public GxMessageRabbitMQWin(int pid)
        {
            var channel = Endpoints.GetServicoRabbitMQ(pid);
            this.Channel = channel.CreateChannel();
        }

        public bool BasicPublish(string exchange, string routingKey, string mensagem)
        {
            return this.Channel.BasicPublish(exchange, routingKey, mensagem);
        }

        public int Count(string routingKey)
        {
            return this.Channel.Count(routingKey);
        }
    }

    public class GxMessageRedisWin
    {
        IManagerConnectionRedis Channel;

        public GxMessageRedisWin()
        {
            var channel = Endpoints.GetServicoRedis();
            this.Channel = channel.CreateChannel();
        }

        public GxMessageRedisWin(int pid)
        {
            var channel = Endpoints.GetServicoRedis(pid);
            this.Channel = channel.CreateChannel();
        }

        /// <summary>
        /// The remote call fills value, and the returned bool is whatever the service reports.
        /// </summary>
        public bool Get(string nomeChave, out string value)
        {
            return this.Channel.GetString(nomeChave, out value);
        }

        public string HGet(string nomeChave, string campoChave)
        {
            return this.Channel.GetHash(nomeChave, campoChave);
        }

        /// <summary>
        /// The millisecond count is passed on unchanged.
        /// </summary>
        public bool Expire(string nomeChave, int milisegundos)
        {
            return this.Channel.Expire(nomeChave, milisegundos);
        }

        public bool Set(string nomeChave, string valorChave)
        {
            return this.Channel.SetString(nomeChave, valorChave);
        }

        public bool HSet(string nomeChave, string campoChave, string valorChave)
        {
            return this.Channel.SetHash(nomeChave, campoChave, valorChave);
        }
    }

    public class GxConnectionClient
    {
        IManagerConnectionServer Channel;
        public GxMessageRedisWin GxMessageRedisWin { get; set; }
        public GxMessageRabbitMQWin GxMessageRabbitMQWin { get; set; }
        /// <summary>
        /// Set to true only at the end of Connect, so an exception at any earlier step leaves it
        /// false.
        /// </summary>
        public bool Connected { get; set; } = false;
        private int Pid { get; set; }

        /// <summary>
        /// The pid is registered through AddPipe before the wrappers are created. The wrappers use
        /// paths ending in that same pid. Calling Connect again opens a new server channel and
        /// replaces both wrappers.
        /// </summary>
        public void Connect()
        {
            var channel = Endpoints.GetServer();
            this.Channel = channel.CreateChannel();

            this.Pid = this.GetPid();
            var result = this.Channel.AddPipe(this.Pid);

            this.GxMessageRedisWin = new GxMessageRedisWin(this.Pid);
            this.GxMessageRabbitMQWin = new GxMessageRabbitMQWin(this.Pid);

            this.Connected = true;
        }

        /// <summary>
        /// Uses the OS id of the current process, so every client in one process shares the same
        /// per-pid paths.
        /// </summary>
        private int GetPid()
        {
            return System.Diagnostics.Process.GetCurrentProcess().Id;
        }
    }
}
