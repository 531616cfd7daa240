// Stand-in for the GeneXus runtime (see shared/design.md): a data store and its connection, on
// PostgreSQL through Npgsql. The connection string comes from the program's config file
// (Connection-<store>-ConnectionString, see DataStoreUtil.LoadDataStores).
using System;
using System.Data;
using Npgsql;

namespace GeneXus.Data.ADO
{
	public partial class GxDataStore : IGxDataStore
	{
		public GxDataStore(string id, GxDataRecord db, string connectionString)
		{
			Db = db;
			Connection = new GxConnection(this, connectionString);
		}

		public GxDataRecord Db { get; }
		public GxConnection Connection { get; }
		/// <summary>The text of the last failed connect.</summary>
		public string ErrDescription { get; internal set; } = "";
	}

	/// <summary>The data store's one connection; Database may be changed before FullConnect.</summary>
	public partial class GxConnection
	{
		readonly GxDataStore store;
		readonly string connectionString;
		NpgsqlConnection connection;

		internal GxConnection(GxDataStore store, string connectionString)
		{
			this.store = store;
			this.connectionString = connectionString;
			Database = new NpgsqlConnectionStringBuilder(connectionString).Database ?? "";
		}

		/// <summary>The database to connect to; empty reaches the server's own (postgres) database.</summary>
		public string Database { get; set; }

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

		public short Disconnect()
		{
			connection?.Dispose();
			connection = null;
			return 0;
		}

		/// <summary>The open connection, connecting when there is none (a failure throws).</summary>
		internal NpgsqlConnection Opened()
		{
			if (connection != null && connection.State == ConnectionState.Open)
				return connection;
			Disconnect();
			NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder(connectionString);
			// Database names are lower-cased like every other identifier (see TSqlToPostgres).
			b.Database = Database.Length == 0 ? "postgres" : Database.ToLowerInvariant();
			NpgsqlConnection c = new NpgsqlConnection(b.ConnectionString);
			c.Open();
			return connection = c;
		}
	}
}
