// Stand-in for the GeneXus runtime: the LDAP client that the login checks a user's password with, a
// simple bind through Mono's Novell.Directory.Ldap.
using System;
using Novell.Directory.Ldap;

namespace GeneXus.Utils
{
	public partial class GXLDAPClient
	{
		LdapConnection connection;

		public string Host { get; set; } = "";
		public int Port { get; set; }
		/// <summary>1: the connection uses SSL.</summary>
		public int Secure { get; set; }
		/// <summary>"anonymous" binds without the user; any other method binds with User and Password.</summary>
		public string AuthenticationMethod { get; set; } = "";
		public string User { get; set; } = "";
		public string Password { get; set; } = "";

		/// <summary>1 when the server accepted the bind, 0 otherwise.</summary>
		public short Connect()
		{
			Disconnect();
			try
			{
				connection = new LdapConnection { SecureSocketLayer = Secure == 1 };
				connection.Connect(Host.Trim(), Port > 0 ? Port : (Secure == 1 ? LdapConnection.DEFAULT_SSL_PORT : LdapConnection.DEFAULT_PORT));
				if (string.Equals(AuthenticationMethod.Trim(), "anonymous", StringComparison.OrdinalIgnoreCase))
					connection.Bind(null, null);
				else
					connection.Bind(User.Trim(), Password);
				return (short)(connection.Bound ? 1 : 0);
			}
			catch (Exception ex)
			{
				GXUtil.WriteLogError("LDAP connect to " + Host + ": " + ex.Message);
				Disconnect();
				return 0;
			}
		}

		public void Disconnect()
		{
			if (connection == null)
				return;
			try { connection.Disconnect(); } catch (LdapException) { }
			connection = null;
		}
	}
}
