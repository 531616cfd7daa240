using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Configuration;
using GeneXus.Programs;
using Npgsql;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The reorganization on the local PostgreSQL (tests/servers/postgres.sh).</summary>
	public class ReorganizationTests
	{
		const string Server = "Host=127.0.0.1;Port=5432;Username=gxprograms;Password=gxprograms;Pooling=false;Database=";

		string configFileName;

		/// <summary>Points the program's config at a database of its own; the reorganization creates it.</summary>
		string UseNewDatabase()
		{
			configFileName = Config.ConfigFileName;
			string db = "gxtest_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			string file = Path.Combine(Path.GetTempPath(), db + ".config");
			string keys = "";
			foreach (string store in new[] { "Default", "Logs", "Dashboards" })
				keys += "<add key=\"Connection-" + store + "-ConnectionString\" value=\"" + Server + db + "\" />";
			File.WriteAllText(file, "<configuration><appSettings>" + keys + "</appSettings></configuration>");
			Config.ConfigFileName = file;
			return db;
		}

		void Drop(string db)
		{
			Config.ConfigFileName = configFileName;
			NpgsqlConnection.ClearAllPools();
			using (NpgsqlConnection c = new NpgsqlConnection(Server + "postgres"))
			{
				c.Open();
				new NpgsqlCommand("DROP DATABASE IF EXISTS " + db + " WITH (FORCE)", c).ExecuteNonQuery();
			}
			File.Delete(Path.Combine(Path.GetTempPath(), db + ".config"));
		}

		static List<string> Read(string db, string sql)
		{
			List<string> rows = new List<string>();
			using (NpgsqlConnection c = new NpgsqlConnection(Server + db))
			{
				c.Open();
				using (NpgsqlDataReader r = new NpgsqlCommand(sql, c).ExecuteReader())
					while (r.Read())
						rows.Add(string.Join("|", r.GetValue(0), r.GetValue(1)));
			}
			return rows;
		}

		[Fact]
		public void ReorganizationCreatesTheDatabaseAndEveryTable()
		{
			string db = UseNewDatabase();
			try
			{
				System.Collections.ArrayList log = new reorganization().execute();

				Assert.Equal("Table TNUC001 created", log[log.Count - 1]);
				List<string> tables = Read(db, "SELECT table_name, table_type FROM information_schema.tables WHERE table_schema = 'public'");
				Assert.Equal(186, tables.Count);
				List<string> columns = Read(db, "SELECT column_name, data_type || coalesce('(' || character_maximum_length || ')', '') FROM information_schema.columns WHERE table_name = 'tnuc038' ORDER BY ordinal_position");
				Assert.Equal("emailseq|numeric", columns[0]);
				Assert.Contains("emailusuario|character varying(100)", columns);
				Assert.Contains("emailisoauth|boolean", columns);
				Assert.Contains("itnuc39|tnuc038", Read(db, "SELECT indexname, tablename FROM pg_indexes WHERE schemaname = 'public'"));

				// Again on its own schema: every CREATE fails, and the table or index is dropped and created anew.
				log = new reorganization().execute();
				Assert.Equal("Table TNUC001 created", log[log.Count - 1]);
				Assert.Equal(186, Read(db, "SELECT table_name, table_type FROM information_schema.tables WHERE table_schema = 'public'").Count);
			}
			finally
			{
				Drop(db);
			}
		}
	}
}
