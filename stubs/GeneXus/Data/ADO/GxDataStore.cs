// Stand-in for the GeneXus runtime (see shared/design.md): a data store and its connection, on
// PostgreSQL through Npgsql. The connection string comes from the program's config file
// (Connection-<store>-ConnectionString, see DataStoreUtil.LoadDataStores). One connection per store
// and context; the program's writes run in its transaction until the program commits or rolls back.
using System;
using System.Data;
using GeneXus.Data.NTier;
using Npgsql;

namespace GeneXus.Data.ADO
{
	public partial class GxDataStore : IGxDataStore
	{
		/// <summary>A store that is still to be given its connection (Connection.Data, UserId, UserPassword).</summary>
		public GxDataStore() : this("", new GxSqlServer(), "")
		{
		}

		public GxDataStore(string id, GxDataRecord db, string connectionString)
		{
			Db = db;
			Connection = new GxConnection(this, connectionString);
		}

		public GxDataRecord Db { get; }
		public GxConnection Connection { get; }
		public SmartCacheProvider SmartCacheProvider { get; } = new SmartCacheProvider();
		/// <summary>The text of the last failed connect.</summary>
		public string ErrDescription { get; internal set; } = "";
	}

	/// <summary>The data store's one connection; Database may be changed before FullConnect.</summary>
	public partial class GxConnection
	{
		readonly GxDataStore store;
		readonly string connectionString;
		NpgsqlConnection connection;
		NpgsqlTransaction transaction;
		string data = "";

		internal GxConnection(GxDataStore store, string connectionString)
		{
			this.store = store;
			this.connectionString = connectionString;
			Database = new NpgsqlConnectionStringBuilder(connectionString).Database ?? "";
		}

		/// <summary>The database to connect to; empty reaches the server's own (postgres) database.</summary>
		public string Database { get; set; }

		/// <summary>Where to connect, in connection string form ("SERVER=host;DATABASE=name"), over the config file's.</summary>
		public string Data
		{
			get { return data; }
			set
			{
				data = value ?? "";
				string database = new NpgsqlConnectionStringBuilder(data).Database;
				if (!string.IsNullOrEmpty(database))
					Database = database;
			}
		}

		/// <summary>The user and password to connect as, over the config file's (null keeps them).</summary>
		public string UserId { get; set; }
		public string UserPassword { get; set; }
		/// <summary>Whether to ask the user for the connection: nothing is ever asked here.</summary>
		public int ShowPrompt { get; set; }

		/// <summary>(Re)connects to Database: 0 on success, else 1 with the reason in the store's ErrDescription.</summary>
		public short FullConnect()
		{
			try
			{
				Disconnect();
				Opened();
				store.ErrDescription = "";
				return 0;
			}
			catch (Exception e)
			{
				store.ErrDescription = e.Message;
				return 1;
			}
		}

		/// <summary>Closes the connection; what was not committed is rolled back.</summary>
		public short Disconnect()
		{
			connection?.Dispose();
			connection = null;
			transaction = null;
			return 0;
		}

		/// <summary>
		/// Runs a statement: a write (or a locking read) starts the transaction when none is open, and
		/// inside a transaction each statement runs under a savepoint, so that a failed one (say, a
		/// duplicate key the program handles) leaves the transaction usable, as on SQL Server.
		/// </summary>
		internal T Run<T>(bool write, Func<NpgsqlConnection, NpgsqlTransaction, T> statement)
		{
			NpgsqlConnection c = Opened();
			if (write && transaction == null)
				transaction = c.BeginTransaction();
			if (transaction == null)
				return statement(c, null);
			transaction.Save("gx");
			try
			{
				T result = statement(c, transaction);
				transaction.Release("gx");
				return result;
			}
			catch (PostgresException)
			{
				transaction.Rollback("gx");
				throw;
			}
		}

		public void Commit()
		{
			transaction?.Commit();
			transaction = null;
		}

		public void Rollback()
		{
			transaction?.Rollback();
			transaction = null;
		}

		/// <summary>The open connection, connecting when there is none (a failure throws).</summary>
		internal NpgsqlConnection Opened()
		{
			if (connection != null && connection.State == ConnectionState.Open)
				return connection;
			Disconnect();
			NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder(connectionString);
			foreach (var setting in new NpgsqlConnectionStringBuilder(data))
				b[setting.Key] = setting.Value;
			if (UserId != null)
				b.Username = UserId;
			if (UserPassword != null)
				b.Password = UserPassword;
			// Database names are lower-cased like every other identifier (see TSqlToPostgres).
			b.Database = Database.Length == 0 ? "postgres" : Database.ToLowerInvariant();
			NpgsqlConnection c = new NpgsqlConnection(b.ConnectionString);
			c.Open();
			return connection = c;
		}
	}
}
