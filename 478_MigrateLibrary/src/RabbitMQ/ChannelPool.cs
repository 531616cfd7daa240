/*
 * Holds one RabbitMQ connection and a stack of channels in publisher-confirm mode, and lends the
 * channels out wrapped in Channel objects. The constructor builds the ConnectionFactory from
 * RabbitMQConfig and calls Open, which connects and fills the stack. GetChannel pops a channel or
 * creates one when the stack is empty, and disposing the Channel pushes the model back. A
 * blocked-connection notice calls Close, which closes the pooled channels and the connection, so
 * Open has to run again before more channels are handed out.
 */
using System;
using RabbitMQ.Client;
using System.IO.Compression;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Collections.Concurrent;
using RabbitMQ.Client.Events;

namespace Migrate.Library.RabbitMQ
{
	public class ChannelPool
	{

		public ConnectionFactory Factory { get; set; }
		private ConcurrentStack<IModel> Channels = new ConcurrentStack<IModel>();
		public IConnection Connection = null;
		private object _connLock = new object();

		public ChannelPool(RabbitMQConfig config)
		{

			Factory = new ConnectionFactory()
			{
				AutomaticRecoveryEnabled = true,

				HostName = config.HostName,
				Port = config.Port,

				UserName = config.UserName,
				Password = config.Password,

				VirtualHost = config.VirtualHost
			};

			if (!string.IsNullOrEmpty(config.SslCertPath))
			{
				Factory.Ssl.ServerName = config.SslServerName;
				Factory.Ssl.CertPath = config.SslCertPath;
				Factory.Ssl.CertPassphrase = config.SslCertPassphrase;
				Factory.Ssl.Version = config.SslVersion;
				Factory.Ssl.Enabled = true;
				// Each comparison is an equality check, so each allow flag admits only its own
				// error when it occurs alone; any other error value fails validation.
				Factory.Ssl.CertificateValidationCallback = (m, cert, chan, error) => error == System.Net.Security.SslPolicyErrors.None || config.SslAllowRemoteCertificateNameMismatch && error == System.Net.Security.SslPolicyErrors.RemoteCertificateNameMismatch || config.SslAllowRemoteCertificateChainErrors && error == System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors;
			}
			else
			{
				Factory.Ssl.Enabled = false;
			}

			Open(config.TimeOut);

		}


		public IConnection GetConnection(int timeout = 0)
		{

			if (Connection == null)
			{
				lock (_connLock)
				{
					// This second check inside the lock means two threads that both saw null
					// create only one connection; the timeout is applied only on this first
					// creation.
					if (Connection == null)
					{
						if (timeout > 0) Factory.RequestedConnectionTimeout = timeout;
						Connection = Factory.CreateConnection();
					}
				}
			}
			else if (!Connection.IsOpen)
			{
				lock (_connLock)
				{
					Connection.Dispose();
					Connection = Factory.CreateConnection();
					Connection.AutoClose = true;
				}
			}

			return Connection;
		}

		public Channel GetChannel()
		{
			IModel model;
			if (Channels.TryPop(out model))
			{
				return new Channel(Channels, model);
			}
			else
			{
				// The new channel is pushed, and the recursive call then pops it, or any other
				// free channel if another thread took this one first.
				IModel m = Connection.CreateModel();
				m.ConfirmSelect();
				Channels.Push(m);
				return GetChannel();
			}
		}

		/// <summary>
		/// Desaloca conexões em uso.
		/// </summary>
		public void Close()
		{

			foreach (IModel model in Channels)
			{
				if (model != null && model.IsOpen)
				{
					model.Close();
				}
			}

			Channels = null;

			if (Connection != null && Connection.IsOpen)
			{
				Connection.Close();
				Connection = null;
			}

		}

		public void Open(int timeout = 0)
		{

			if (!(Connection != null && Connection.IsOpen))
			{
				Connection = GetConnection(timeout);
				Connection.ConnectionBlocked += Connection_ConnectionBlocked;
				Channels = new ConcurrentStack<IModel>();
				// Because of the <= test this runs ProcessorCount*4+1 times; with 4 processors the
				// stack starts with 17 channels.
				for (int i = 0; i <= Environment.ProcessorCount * 4; i++)
				{
					IModel m = Connection.CreateModel();
					m.ConfirmSelect();
					Channels.Push(m);
				}
			}

		}

		private void Connection_ConnectionBlocked(object sender, ConnectionBlockedEventArgs e)
		{
			Close();
		}

		public bool Connected()
		{
			return Connection != null && Connection.IsOpen;
		}

	}

	public class Channel : IDisposable
	{
		public IModel Model { get; }
		private ConcurrentStack<IModel> Queue { get; set; }

		internal Channel(ConcurrentStack<IModel> queue, IModel model)
		{
			Model = model;
			Queue = queue;
		}

		public void Dispose()
		{
			// Returns the model to the stack it was borrowed from, without checking that the model
			// is still open.
			Queue.Push(Model);
		}

		public void ThrowAway()
		{
			try
			{
				Model.Close();
				Model.Dispose();
			}
			catch { }
		}
	}
}
