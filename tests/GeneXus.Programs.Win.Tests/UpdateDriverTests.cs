using System;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// The database update driver (call_pupd001 runs apupd001): one call moves the version that it is
	/// given one level up, running that level's step, and records the new version in GALRORIO.
	/// </summary>
	public class UpdateDriverTests : IDisposable
	{
		readonly Starters db = new Starters();

		public void Dispose() => db.Dispose();

		[Fact]
		public void Pupd001RunsTheStepOfTheVersionAndRecordsTheNext()
		{
			// The database as version 119 left it: without what step 120 (apupd211) adds and changes.
			db.Execute("ALTER TABLE galrorio DROP COLUMN parformatov25");
			foreach (string t in new[] { "tcbd001refer DROP COLUMN cbdref", "tcfe001refer DROP COLUMN cferef", "tent001referencias DROP COLUMN entref" })
				db.Execute("ALTER TABLE " + t + "tpomoneda, DROP COLUMN " + t.Substring(t.Length - 6) + "monto, DROP COLUMN " + t.Substring(t.Length - 6) + "tipcambio");
			db.Execute("ALTER TABLE tcbd001 ALTER COLUMN cbdemigiroemis SET NOT NULL");
			UpdateStarterTests.Row(db, "galrorio", "parcodigo,partipodorravia,parverdatabase", 1, (short)1, 119m);
			UpdateStarterTests.Run("call_pupd001", "119");
			Assert.Equal(new[] { "120.0000|N" }, db.Read("SELECT parverdatabase, parformatov25 FROM galrorio"));
			Assert.Equal(new[] { "cbdemigiroemis|YES", "cfereftpomoneda|YES" }, db.Read("SELECT column_name, is_nullable FROM information_schema.columns WHERE column_name IN ('cbdemigiroemis', 'cfereftpomoneda') ORDER BY 1"));
		}

		/// <summary>Step 43 (apupd116) writes one licence history row for each product of a company, under that product.</summary>
		[Fact]
		public void Pupd001Step43WritesAHistoryRowUnderEachProduct()
		{
			// The database as version 42 left it: the history's requester column still there, without the tables that step 43 creates.
			db.Execute("ALTER TABLE tnuc007produtoshistorico ADD emphistemailsolicitante varchar(100); DROP TABLE IF EXISTS tnuc002recuperasenha, tnuc038");
			UpdateStarterTests.Row(db, "galrorio", "parcodigo,partipodorravia,parverdatabase", 1, (short)1, 42m);
			UpdateStarterTests.Row(db, "tnuc007", "empcodigo,empsucstatus", 1, (short)1);
			foreach (int product in new[] { 1, 2 })
				UpdateStarterTests.Row(db, "tnuc007produtos", "empcodigo,procodigo,empambiente", 1, product, (short)product);
			UpdateStarterTests.Run("call_pupd001", "42");
			Assert.Equal(new[] { "1|1", "2|2" }, db.Read("SELECT procodigo, emphistambiente FROM tnuc007produtoshistorico ORDER BY procodigo"));
		}
	}
}
