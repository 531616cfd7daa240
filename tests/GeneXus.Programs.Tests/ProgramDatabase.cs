using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Configuration;
using Npgsql;

// The program reads one config file per process (GeneXus.Configuration.Config): the tests take turns.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GeneXus.Programs.Tests
{
	/// <summary>A database of the test's own on the local PostgreSQL (tests/servers/postgres.sh), named in a config of its own.</summary>
	public sealed class ProgramDatabase : IDisposable
	{
		public const string Server = "Host=127.0.0.1;Port=5432;Username=gxprograms;Password=gxprograms;Pooling=false;Database=";
		readonly string previousConfig = Config.ConfigFileName;
		public readonly string Name = "gxtest_" + Guid.NewGuid().ToString("N").Substring(0, 8);
		public readonly string ConfigFile;

		/// <summary>The program's settings (site keys and all) with the data stores pointed at this database.</summary>
		public ProgramDatabase()
		{
			ConfigFile = Path.Combine(Path.GetTempPath(), Name + ".config");
			string config = File.ReadAllText(Path.Combine(Repo, "WebProgram", "web.config"));
			config = System.Text.RegularExpressions.Regex.Replace(config, "Database=gxprograms;[^\"]*", "Database=" + Name + ";Username=gxprograms;Password=gxprograms;Pooling=false");
			File.WriteAllText(ConfigFile, config);
			Config.ConfigFileName = ConfigFile;
		}

		public static string Repo => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(ProgramDatabase).Assembly.Location), "..", "..", "..", ".."));

		public List<string> Read(string sql)
		{
			List<string> rows = new List<string>();
			using (NpgsqlConnection c = new NpgsqlConnection(Server + Name))
			{
				c.Open();
				using (NpgsqlDataReader r = new NpgsqlCommand(sql, c).ExecuteReader())
					while (r.Read())
						rows.Add(string.Join("|", r.GetValue(0), r.GetValue(1)));
			}
			return rows;
		}

		public void Execute(string sql, params object[] values)
		{
			using (NpgsqlConnection c = new NpgsqlConnection(Server + Name))
			{
				c.Open();
				NpgsqlCommand cmd = new NpgsqlCommand(sql, c);
				for (int i = 0; i < values.Length; i++)
					cmd.Parameters.AddWithValue("p" + i, values[i]);
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>Inserts a row with these values (@p0, @p1... in order), its other required columns zero, blank or now.</summary>
		public void Row(string table, string columns, params object[] values)
		{
			List<string> names = new List<string>(columns.Split(',')), exprs = new List<string>();
			for (int i = 0; i < names.Count; i++)
				exprs.Add("@p" + i);
			foreach (string c in Read("SELECT column_name, data_type FROM information_schema.columns WHERE table_name='" + table + "' AND is_nullable='NO' AND column_default IS NULL"))
			{
				string[] nt = c.Split('|');
				if (names.Contains(nt[0]))
					continue;
				names.Add(nt[0]);
				exprs.Add(nt[1].StartsWith("timestamp") || nt[1] == "date" ? "now()" : nt[1].Contains("char") || nt[1] == "text" || nt[1] == "USER-DEFINED" ? "''" : "0");
			}
			Execute("INSERT INTO " + table + " (" + string.Join(",", names) + ") VALUES (" + string.Join(",", exprs) + ")", values);
		}

		public void Dispose()
		{
			Config.ConfigFileName = previousConfig;
			NpgsqlConnection.ClearAllPools();
			using (NpgsqlConnection c = new NpgsqlConnection(Server + "postgres"))
			{
				c.Open();
				new NpgsqlCommand("DROP DATABASE IF EXISTS " + Name + " WITH (FORCE)", c).ExecuteNonQuery();
			}
			File.Delete(ConfigFile);
		}
	}
}
