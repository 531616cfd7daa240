/*
 * Connection settings that ChannelPool copies into its ConnectionFactory; a non-empty SslCertPath
 * turns on TLS and brings the Ssl values and both Allow flags into effect.
 */
using RabbitMQ.Client;
using System.IO.Compression;
using Newtonsoft.Json;
using System.Security.Authentication;

namespace Migrate.Library.RabbitMQ
{
	public class RabbitMQConfig
	{

		public string HostName { get; set; }
		public int Port { get; set; }
		public string UserName { get; set; }
		public string Password { get; set; }
		public string VirtualHost { get; set; }

		public string SslServerName { get; set; }
		public string SslCertPath { get; set; }
		public string SslCertPassphrase { get; set; }
		public SslProtocols SslVersion { get; set; }

		public bool SslAllowRemoteCertificateNameMismatch { get; set; }
		public bool SslAllowRemoteCertificateChainErrors { get; set; }

		/// <summary>
		/// Passed to Open; only a value above zero sets the requested connection timeout.
		/// </summary>
		public int TimeOut { get; set; }

		public bool AutomaticRecoveryEnabled { get; set; } = true;

	}
}
