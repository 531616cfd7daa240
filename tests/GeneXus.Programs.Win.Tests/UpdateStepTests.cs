using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// The database update steps (pupdNNN) as their starters run them, each on a database of its own as
	/// it stood before the step: the step's work is then found in the database.
	/// </summary>
	public class UpdateStepTests : IDisposable
	{
		readonly Starters db = new Starters();

		public void Dispose() => db.Dispose();

		string Column(string table, string column) => string.Join(",", db.Read("SELECT udt_name FROM information_schema.columns WHERE table_name = '" + table + "' AND column_name = '" + column + "'"));

		[Fact]
		public void Pupd080JoinsTheRangesThatBranchesShare()
		{
			db.Execute("DROP TABLE tcae001rangossucursales");
			UpdateStarterTests.Row(db, "tcae001", "caeseq,caeruc", 1, "211111110018");
			UpdateStarterTests.Row(db, "tcae001empresas", "caeseq,fxacodigo,empcodigo,empcaenroini,empcaenrofim,empcaeproxnumutilizar", 1, 1, 10, 1, 100, 5);
			UpdateStarterTests.Row(db, "tcae001empresas", "caeseq,fxacodigo,empcodigo,empcaenroini,empcaenrofim,empcaeproxnumutilizar", 1, 2, 20, 1, 100, 9);
			Starters.Run("call_pupd080", "true");
			// One range is kept (the rows come in no set order), now shared by both branches.
			Assert.Equal(new[] { "0|9" }, db.Read("SELECT empcodigo, empcaeproxnumutilizar FROM tcae001empresas"));
			Assert.Equal(new[] { "10", "20" }, db.Read("SELECT fsuempcodigo FROM tcae001rangossucursales JOIN tcae001empresas USING (caeseq, fxacodigo) ORDER BY 1"));
		}

		[Fact]
		public void Pupd080WithoutTheExecuteFlagLeavesTheRangesAsTheyAre()
		{
			UpdateStarterTests.Row(db, "tcae001", "caeseq,caeruc", 1, "211111110018");
			UpdateStarterTests.Row(db, "tcae001empresas", "caeseq,fxacodigo,empcodigo,empcaenroini,empcaenrofim,empcaeproxnumutilizar", 1, 1, 10, 1, 100, 5);
			UpdateStarterTests.Row(db, "tcae001empresas", "caeseq,fxacodigo,empcodigo,empcaenroini,empcaenrofim,empcaeproxnumutilizar", 1, 2, 20, 1, 100, 9);
			Starters.Run("call_pupd080", "false");
			Assert.Equal(new[] { "10|5", "20|9" }, db.Read("SELECT empcodigo, empcaeproxnumutilizar FROM tcae001empresas ORDER BY 1"));
		}

		[Fact]
		public void Pupd085AddsTheDownloadLimitAndDropsTheOldIndexes()
		{
			db.Execute("ALTER TABLE tnuc007rut DROP COLUMN empemlqtddownload");
			UpdateStarterTests.Row(db, "tnuc007rut", "empruc", "211111110018");
			Starters.Run("call_pupd085");
			Assert.Equal(new[] { "50" }, db.Read("SELECT empemlqtddownload FROM tnuc007rut"));
			Assert.Empty(db.Read("SELECT indexname FROM pg_indexes WHERE indexname = 'utcae0012'"));
		}

		[Fact]
		public void Pupd035WritesTheInstallFolderIntoThePdfSettings()
		{
			string folder = Path.Combine(Path.GetTempPath(), db.Name);
			Directory.CreateDirectory(Path.Combine(folder, "win"));
			File.WriteAllText(Path.Combine(folder, "win", "PDFReport.ini"), "[General]\nFontsLocation=#DORRAVIA_PATH#fonts\n");
			try
			{
				Starters.Run("call_pupd035", folder + "/");
				Assert.StartsWith("[General]\nFontsLocation=" + folder + "/fonts\n", File.ReadAllText(Path.Combine(folder, "win", "PDFReport.ini")).Replace("\r", ""));

				// A file that another program holds open, so that it can be written but not read, is left as it is.
				File.WriteAllText(Path.Combine(folder, "win", "PDFReport.ini"), "[General]\nFontsLocation=#DORRAVIA_PATH#fonts\n");
				using (new FileStream(Path.Combine(folder, "win", "PDFReport.ini"), FileMode.Open, FileAccess.Read, FileShare.Write))
					Starters.Run("call_pupd035", folder + "/");
				Assert.Equal("[General]\nFontsLocation=#DORRAVIA_PATH#fonts\n", File.ReadAllText(Path.Combine(folder, "win", "PDFReport.ini")));
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void Pupd083AddsTheAddendaSettingOfTheCompanies()
		{
			db.Execute("ALTER TABLE tnuc007 DROP COLUMN empintxmladenda");
			UpdateStarterTests.Row(db, "tnuc007", "empcodigo,empruc", 1, "211111110018");
			Starters.Run("call_pupd083", "true");
			Assert.Equal(new[] { "I" }, db.Read("SELECT empintxmladenda FROM tnuc007"));
		}

		[Fact]
		public void Pupd087KeepsTheLicenceStatusOfEachProduct()
		{
			db.Execute("ALTER TABLE tnuc007produtos DROP COLUMN empstatuslicenca");
			UpdateStarterTests.Row(db, "tnuc007produtos", "empcodigo,procodigo,empchvcript,emplic", 1, 24, "", "");
			Starters.Run("call_pupd087");
			// The program's product (24) without a key gets one (plic009), and the status its licence holds (none: 0).
			Assert.Equal(new[] { "0|True" }, db.Read("SELECT empstatuslicenca, empchvcript <> '' FROM tnuc007produtos"));
		}

		[Fact]
		public void Pupd091GrantsTheImportOfReceivedInvoicesAndAddsTheWhiteLabelColumns()
		{
			foreach (string column in new[] { "tnuc007produtos DROP COLUMN empwlativo", "tnuc030 DROP COLUMN wlbprotocolo", "tnuc030 DROP COLUMN wlbporta", "tnuc030 DROP COLUMN wlbdireccion" })
				db.Execute("ALTER TABLE " + column);
			UpdateStarterTests.Row(db, "tnuc007rut", "empruc", "211111110018");
			Starters.Run("call_pupd091");
			Assert.Equal(new[] { "211111110018|IMPORTACIÓN de CFE RECIBIDO|3" }, db.Read("SELECT empruc, sisobjnome, percodigo FROM tnuc006"));
			Assert.Equal("citext", Column("tnuc030", "wlbdireccion"));
		}

		[Fact]
		public void Pupd086AddsTheBatchOfTheReports()
		{
			db.Execute("ALTER TABLE tnuc009 DROP COLUMN repidlote");
			Starters.Run("call_pupd086");
			Assert.Equal("numeric", Column("tnuc009", "repidlote"));
		}

		[Fact]
		public void Pupd007ComparesTheVersionsWithoutWriting()
		{
			// Its answers are the starter's out values, which the starter drops: the run ends without a fault
			// and leaves the version row as it was.
			List<string> before = db.Read("SELECT * FROM galrorio");
			Starters.Run("call_pupd007");
			Assert.Equal(before, db.Read("SELECT * FROM galrorio"));
		}
	}
}
