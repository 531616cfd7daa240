using System.IO;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The main procedures' exes of parts 192-253, each run as a user runs it
	/// (MainsTests.Run) on a database of the test's own.
	/// </summary>
	public class GridTotalsAndDatabaseCreationTests
	{
		/// <summary>
		/// cargacfetotmntgrid: each document of the company given gets its grid total, the amount to
		/// pay, or for an e-resguardo (182) the amount retained plus the tax credit; another company's
		/// document is left as it is. In-house (type 1) and in the cloud (type 2) the documents come
		/// batch by batch from SP_BUSCA_MONTOS_CFE (pnuc331) or dp_busca_montos_cfe.
		/// </summary>
		[Theory]
		[InlineData((short)1)]
		[InlineData((short)2)]
		public void CargaCfeTotMntGridFillsTheGridTotalsOfTheCompanysDocuments(short dorraViaType)
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("galrorio", "parcodigo,partipodorravia", 1, dorraViaType);
				db.Row("tnuc007", "empcodigo", 1m);
				db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfetotmntpagar,cfetotmnttotretido,cfetotmntcreditofiscal", 1m, (short)101, "A", 1, (short)5, 100.5m, 0m, 0m);
				db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfetotmntpagar,cfetotmnttotretido,cfetotmntcreditofiscal", 1m, (short)182, "A", 2, (short)3, 0m, 10m, 5.25m);
				db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfetotmntpagar,cfetotmnttotretido,cfetotmntcreditofiscal", 2m, (short)101, "A", 3, (short)5, 70m, 0m, 0m);
				Assert.StartsWith("0|", MainsTests.Run(db, "cargacfetotmntgrid", "1"));
				Assert.Equal(new[] { "1|100.50", "2|15.25", "3|" },
					db.Read("SELECT cfenumero, cfetotmntgrid FROM tcfe001 ORDER BY 1"));
			}
		}

		/// <summary>
		/// apwiz023: asked to create the database on SQL Server, the step creates it through SQL Server's
		/// own client (Migrate.Database); where that can't be done (no SQL Server here) it stops there and
		/// neither points the program at it nor runs CreateDataBase.sql (pwiz008).
		/// </summary>
		[Fact]
		public void ApWiz023RunsNoScriptWhereTheDatabaseIsNotCreated()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				string folder = MainsTests.Folder(db, "apwiz023");
				File.WriteAllText(Path.Combine(folder, "CreateDataBase.sql"), "CREATE TABLE tprobe (x int)\n");
				using (var p = MainsTests.Start(folder, "apwiz023", "true", "sqlserver", "127.0.0.1", db.Name + "_new", "gxprograms", "gxprograms"))
				{
					p.WaitForExit();
					Assert.Equal(0, p.ExitCode);
				}
				Directory.Delete(folder, true);
				Assert.Empty(db.Read("SELECT table_name, 0 FROM information_schema.tables WHERE table_name = 'tprobe'"));
			}
		}
	}
}
