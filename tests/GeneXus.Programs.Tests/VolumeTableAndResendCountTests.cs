using System;
using Xunit;
using static GeneXus.Programs.Tests.MainsTests;

namespace GeneXus.Programs.Tests
{
	/// <summary>The main procedures of parts 470-563, each run from its exe as a user runs it.</summary>
	public class VolumeTableAndResendCountTests
	{
		/// <summary>
		/// pupd084 (Windows program): the month's signed receipts of each company in production and the
		/// imported received ones of each active RUC are added up into the volume table, TNUC029.
		/// </summary>
		[Fact]
		public void Pupd084AddsUpTheMonthsReceiptsIntoTheVolumeTable()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				DateTime first = DateTime.Today.AddDays(1 - DateTime.Today.Day);
				// The volume table as it stood at this step (v1.13, as apupd082 creates it).
				db.Execute("DROP TABLE tnuc029; CREATE TABLE tnuc029 (tcosequencial numeric(18) PRIMARY KEY, tcoano smallint, tcomes smallint, tcoruc char(12), tcocoddgisucursal smallint, tcoorigem varchar(1), tcotipo smallint, tcocantidad numeric(18))");
				db.Row("tnuc007produtos", "empcodigo,procodigo,empambiente", 1, 1, 3);
				db.Row("tnuc007", "empcodigo,empruc,empsucstatus", 1, "211111110018", 1);
				db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfedatassinatura,cfeempruc,cfeempcoddgisucursal", 1, 101, "A", 1, 2, first, "211111110018", 3);
				db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfedatassinatura,cfeempruc,cfeempcoddgisucursal", 1, 101, "A", 2, 2, first, "211111110018", 3);
				db.Row("tnuc007rut", "empruc,empstatus", "211111110018", 1);
				db.Row("tent001", "empruc,entrutemi,enttipo,entserie,entnumero,entestado,entdtahraimportacao", "211111110018", "219999990015", 111, "B", 1, 5, first);
				Assert.StartsWith("0|", Run(db, "pupd084", first.ToString("dd/MM/yyyy"), first.AddMonths(1).AddDays(-1).ToString("dd/MM/yyyy")));
				Assert.Equal(new[] { first.Year + "|" + first.Month + "|211111110018|3|E|101|2", first.Year + "|" + first.Month + "|211111110018|0|R|111|1" },
					db.Read("SELECT concat_ws('|', tcoano, tcomes, tcoruc, tcocoddgisucursal, tcoorigem, tcotipo), tcocantidad FROM tnuc029 ORDER BY tcoorigem"));
			}
		}

		/// <summary>
		/// aaddcfesfilasdgi: counts (its last argument) the receipts of the status that its function picks
		/// (3: status 1, to re-send) signed from its first day to now, of every company (0), and of those
		/// only the ones whose company's task is active.
		/// </summary>
		[Fact]
		public void AaddCfesFilasDgiCountsTheReceiptsToResendOfActiveCompanies()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("galrorio", "parcodigo", 1);
				db.Row("tnuc007", "empcodigo,empruc,empsucstatus", 1, "211111110018", 1);
				db.Row("tnuc007", "empcodigo,empruc,empsucstatus", 2, "212222220017", 1);
				db.Row("tnuc007ruttareasagendadas", "empruc,emptartipo,emptarstatus", "211111110018", 11, "A");
				db.Row("tnuc007ruttareasagendadas", "empruc,emptartipo,emptarstatus", "212222220017", 11, "I");
				DateTime signed = DateTime.Now.AddMinutes(-5);
				foreach (object[] r in new[] { new object[] { 1, 1, 1, signed }, new object[] { 1, 2, 2, signed }, new object[] { 1, 3, 1, signed.AddDays(-10) }, new object[] { 2, 4, 1, signed } })
					db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfedatassinatura,cfedathorassinatura", r[0], 101, "A", r[1], r[2], ((DateTime)r[3]).Date, r[3]);
				string output = Run(db, "aaddcfesfilasdgi", "0", "3", "1", "0", "true");
				Assert.StartsWith("0|", output);
				Assert.Matches(@"&SDTListaCFEs: +2\b", output);
				Assert.Matches(@"count: +1\b", output);
			}
		}
	}
}
