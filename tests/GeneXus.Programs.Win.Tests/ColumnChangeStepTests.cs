/*
 * Checks database update steps as they run on PostgreSQL. xUnit builds each class anew for every
 * test, so every test gets a Starters database of its own and disposes it afterwards. A test first
 * alters the schema back to how it stood before the step and inserts the rows the step acts on. It
 * then runs the step through Starters.Run and reads columns from information_schema and data from
 * the tables.
 */
using System;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>Update steps whose SQL Server-only DDL runs on PostgreSQL, each on a database of its own as it stood before the step.</summary>
	public class ColumnChangeStepTests : IDisposable
	{
		readonly Starters db = new Starters();

		public void Dispose() => db.Dispose();

		/// <summary>
		/// Joins is_nullable and the default for each matching column: "NO|" means not null with no
		/// default, and a missing column gives an empty string.
		/// </summary>
		string Column(string table, string column) => string.Join(",", db.Read("SELECT is_nullable || '|' || coalesce(column_default, '') FROM information_schema.columns WHERE table_name = '" + table + "' AND column_name = '" + column + "'"));

		[Fact]
		public void Pupd090DropsTheStatusDefaultEncryptsTheStatusAndGrantsTheDailyReport()
		{
			// Each dropped column is one the step adds. The added columns and the changed status
			// column restore what the step expects to find.
			db.Execute("ALTER TABLE galrorio DROP COLUMN parbmsdtahraerro");
			db.Execute("ALTER TABLE tnuc007 DROP COLUMN empimpdadosemissor, ADD empestrucexternaimp char(1), ADD empresnumero decimal(10)");
			// Nullable with default 'A' is the state before the step; afterwards the column is not
			// null with no default.
			db.Execute("ALTER TABLE tnuc007produtos ALTER COLUMN empstatuslicenca DROP NOT NULL, ALTER COLUMN empstatuslicenca SET DEFAULT 'A'");
			UpdateStarterTests.Row(db, "tnuc007", "empcodigo,empruc,empestrucexternaimp", 1, "211111110018", "1");
			UpdateStarterTests.Row(db, "tnuc007produtos", "empcodigo,procodigo,empstatuslicenca", 1, 1, "A");
			Starters.Run("call_pupd090");
			Assert.Equal("NO|", Column("tnuc007produtos", "empstatuslicenca"));
			// The status no longer reads plain "A" after the step.
			Assert.NotEqual(new[] { "A" }, db.Read("SELECT empstatuslicenca FROM tnuc007produtos"));
			Assert.Equal("YES|", Column("galrorio", "parbmsdtahraerro"));
			// The column the step adds is filled with "S" for the existing company.
			Assert.Equal(new[] { "S" }, db.Read("SELECT empimpdadosemissor FROM tnuc007"));
			// The step grants objects to profiles 2 and 3 of the company's tax number, and their
			// names are compared exactly, accents and spelling included.
			Assert.Equal(new[] { "2|EXPORTACIÓN DE CFE RECIBIDOS", "2|EXPORTACIÓN DE REPORTE DIÁRIO", "3|EXPORTACIÓN DE CFE RECIBIDOS", "3|EXPORTACIÓN DE REPORTE DIÁRIO", "3|IMPORTACIÓN DE REPORTE DIARIO" },
				db.Read("SELECT percodigo, sisobjnome FROM tnuc006 WHERE empruc = '211111110018' ORDER BY 1, 2"));
		}
			[Fact]
		public void Pupd082AddsTheAnsweredFlagWithoutItsDefaultAndClearsTheProfilesOfCommonUsers()
		{
			// The tables and columns dropped here are ones the step creates or adds, and tnuc030
			// must exist again afterwards.
			db.Execute("DROP TABLE tnuc029, tnuc030");
			db.Execute("ALTER TABLE tcae001 DROP COLUMN caeqtdnrodisponiveis");
			db.Execute("ALTER TABLE tcae001empresas DROP COLUMN empcaeqtdnrodisponiveis");
			db.Execute("ALTER TABLE tent001 DROP COLUMN entestrespondido");
			db.Execute("ALTER TABLE tnuc021 DROP COLUMN filusrcodigo");
			db.Execute("ALTER TABLE tcfe001 DROP COLUMN cfefilseqorigem, DROP COLUMN cfeusrcodigo");
			db.Execute("ALTER TABLE tnuc003 DROP COLUMN sisobjgrupo, DROP COLUMN sisobjadcdescricao");
			db.Execute("ALTER TABLE tnuc002 DROP COLUMN usrchaveparceiro, DROP COLUMN usrtipo, DROP COLUMN usrchavewhitelabel");
			db.Execute("ALTER TABLE tnuc002empresas ALTER COLUMN percodigo SET NOT NULL");
			db.Execute("ALTER TABLE tnuc005 ADD usrchaveparceiro varchar(40)");
			// These two received documents have entestrespuesta 3 and 1. The step sets
			// entestrespondido to 0 for the first and 1 for the second.
			UpdateStarterTests.Row(db, "tent001", "empruc,entrutemi,entserie,entnumero,entestrespuesta", "211111110018", "211111110026", "A", 1, 3);
			UpdateStarterTests.Row(db, "tent001", "empruc,entrutemi,entserie,entnumero,entestrespuesta", "211111110018", "211111110026", "A", 2, 1);
			UpdateStarterTests.Row(db, "tnuc002", "usrcodigo,usrnome,usrcorporativo", 1, "ANA", 0);
			UpdateStarterTests.Row(db, "tnuc002empresas", "usrcodigo,empcodigo,percodigo", 1, 1, 2);
			// An unexpired range of branch 7, which issued one of its numbers (only this step reads tcae001fxaempresas).
			db.Execute("CREATE TABLE tcae001fxaempresas (caeseq decimal(10) NOT NULL, fxacodigo decimal(10) NOT NULL, fsuempcodigo decimal(10) NOT NULL)");
			// Range 1 to 100 gives 100 numbers. Document 5 of branch 7, series A, type 101, falls
			// in it, so both counts come out 100 − 1 = 99.
			UpdateStarterTests.Row(db, "tcae001", "caeseq,caetipocfe,caeserie,caenroini,caenrofim,caedtavencimento", 1, 101, "A", 1, 100, DateTime.Today.AddYears(1));
			UpdateStarterTests.Row(db, "tcae001empresas", "caeseq,fxacodigo,empcaenroini,empcaenrofim", 1, 1, 1, 100);
			UpdateStarterTests.Row(db, "tcae001fxaempresas", "caeseq,fxacodigo,fsuempcodigo", 1, 1, 7);
			UpdateStarterTests.Row(db, "tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero", 7, 101, "A", 5);
			Starters.Run("call_pupd082");
			Assert.Equal(new[] { "99|99" }, db.Read("SELECT empcaeqtdnrodisponiveis, caeqtdnrodisponiveis FROM tcae001empresas JOIN tcae001 USING (caeseq)"));
			Assert.Equal("NO|", Column("tent001", "entestrespondido"));
			Assert.Equal(new[] { "1|0", "2|1" }, db.Read("SELECT entnumero, entestrespondido FROM tent001 ORDER BY 1"));
			// User 1 has usrcorporativo 0. Its profile is cleared to null, read back as an empty
			// string, and its usrtipo becomes "A".
			Assert.Equal(new[] { "" }, db.Read("SELECT percodigo FROM tnuc002empresas"));
			Assert.Equal(new[] { "A" }, db.Read("SELECT usrtipo FROM tnuc002"));
			Assert.Single(db.Read("SELECT 1 FROM information_schema.tables WHERE table_name = 'tnuc030'"));
		}
	}

	/// <summary>The installation wizard's web-service step (call_pnuc062) on a database of its own.</summary>
	public class WebServiceStepTests : IDisposable
	{
		readonly Starters db = new Starters();

		public void Dispose() => db.Dispose();

		[Fact]
		public void Pnuc062WritesTheWebServicesOfTheServersGiven()
		{
			// Row 12 exists before the step and comes out rewritten, not left or duplicated.
			UpdateStarterTests.Row(db, "tnuc011", "wsvcodigo,wsvservidor,wsvurlbase,wsvdescricao", 12, "old.example", "Old/", "Old");
			// The first argument becomes the server of the code 9 rows. Rows 12 and 13 take the
			// next server, on port 443, with wsvdireccion built as https, server and base.
			Starters.Run("call_pnuc062", "firma.example", "127.0.0.1", "127.0.0.1", "1", "1");
			Assert.Equal(new[] { "12|127.0.0.1|DorraVia/|443|https://127.0.0.1/DorraVia/", "13|127.0.0.1|DorraViaWeb/|443|https://127.0.0.1/DorraViaWeb/" },
				db.Read("SELECT wsvcodigo, wsvservidor, wsvurlbase, wsvporta, wsvdireccion FROM tnuc011 WHERE wsvcodigo IN (12, 13) ORDER BY 1"));
			Assert.Equal(new[] { "firma.example" }, db.Read("SELECT DISTINCT wsvservidor FROM tnuc011 WHERE wsvcodigo = 9"));
			// The step also leaves a tnuc015 row for TNUC011 holding 100.
			Assert.Equal(new[] { "100" }, db.Read("SELECT unscodigo FROM tnuc015 WHERE unstabela = 'TNUC011'"));
		}
	}
}
