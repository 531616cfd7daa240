using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using GeneXus.Configuration;
using Npgsql;

// The program reads one config file per process (GeneXus.Configuration.Config): the tests take turns.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// The starters as their README commands run them (starters/&lt;name&gt;/bin/Debug/&lt;name&gt;.exe), their Main
	/// run in the test's process, with the program's settings (client.exe.config) pointed at a database of
	/// the test's own on the local PostgreSQL, which the reorganization fills with the tables.
	/// </summary>
	public sealed class Starters : IDisposable
	{
		public const string Server = "Host=127.0.0.1;Port=5432;Username=gxprograms;Password=gxprograms;Pooling=false;Database=";
		readonly string previousConfig = Config.ConfigFileName;
		public readonly string Name = "gxwin_" + Guid.NewGuid().ToString("N").Substring(0, 8);
		public readonly string ConfigFile;

		public Starters()
		{
			ConfigFile = Path.Combine(Path.GetTempPath(), Name + ".config");
			string config = File.ReadAllText(Path.Combine(Repo, "WebProgram", "client.exe.config"));
			File.WriteAllText(ConfigFile, config.Replace("Database=gxprograms;", "Pooling=false;Database=" + Name + ";"));
			Config.ConfigFileName = ConfigFile;
			// The reorganization of the web program, as its starter runs it; not through the starter, whose
			// lookup of objects by name would answer the other starters' lookups with the web program.
			Assembly web = Assembly.LoadFrom(Path.Combine(Repo, "starters", "call_reorganization", "bin", "Debug", "GeneXus.Programs.dll"));
			object reorganization = Activator.CreateInstance(web.GetType("GeneXus.Programs.reorganization"));
			reorganization.GetType().GetMethod("execute", Type.EmptyTypes).Invoke(reorganization, null);
		}

		public static string Repo => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Starters).Assembly.Location), "..", "..", "..", ".."));

		/// <summary>Runs the starter's Main on these arguments.</summary>
		public static void Run(string starter, params string[] args)
		{
			Assembly exe = Assembly.LoadFrom(Path.Combine(Repo, "starters", starter, "bin", "Debug", starter + ".exe"));
			try
			{
				exe.EntryPoint.Invoke(null, new object[] { args });
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		/// <summary>The rows of a query, their columns joined by '|'.</summary>
		public List<string> Read(string sql)
		{
			List<string> rows = new List<string>();
			using (NpgsqlConnection c = new NpgsqlConnection(Server + Name))
			{
				c.Open();
				using (NpgsqlDataReader r = new NpgsqlCommand(sql, c).ExecuteReader())
					while (r.Read())
					{
						object[] values = new object[r.FieldCount];
						r.GetValues(values);
						rows.Add(string.Join("|", values));
					}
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
