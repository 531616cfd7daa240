using System.Collections;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The reorganization on the local PostgreSQL (tests/servers/postgres.sh).</summary>
	public class ReorganizationTests
	{
		[Fact]
		public void ReorganizationCreatesTheDatabaseAndEveryTable()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				ArrayList log = new reorganization().execute();

				Assert.Equal("Table TNUC001 created", log[log.Count - 1]);
				List<string> tables = db.Read("SELECT table_name, table_type FROM information_schema.tables WHERE table_schema = 'public'");
				// The Default store's 186 tables, two older names of its tables (Empresas, Parametros), the older schema's
				// other 5 that fenravik reads, and the Dashboards and Logs stores' 24, on one database here.
				Assert.Equal(228, tables.Count);
				List<string> columns = db.Read("SELECT column_name, data_type FROM information_schema.columns WHERE table_name = 'tnuc038' ORDER BY ordinal_position");
				Assert.Equal("emailseq|numeric", columns[0]);
				Assert.Contains("emailporta|integer", columns);
				Assert.Contains("itnuc39|tnuc038", db.Read("SELECT indexname, tablename FROM pg_indexes WHERE schemaname = 'public'"));
				Assert.Contains("sp_versao|FUNCTION", db.Read("SELECT routine_name, routine_type FROM information_schema.routines WHERE routine_schema = 'public'"));

				// Again on its own schema: every CREATE fails, and the table or index is dropped and created anew.
				log = new reorganization().execute();
				Assert.Equal("Table TNUC001 created", log[log.Count - 1]);
				Assert.Equal(228, db.Read("SELECT table_name, table_type FROM information_schema.tables WHERE table_schema = 'public'").Count);
			}
		}
	}
}
