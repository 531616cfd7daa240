using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// The daily report (prpt001) through the windows that run it, opened by their starters (README:
	/// starters/&lt;name&gt;/bin/Debug/&lt;name&gt;.exe) on the shared X display and a database of the test's own,
	/// with an issuer in production whose receipts of one day have no report yet.
	/// </summary>
	public class DailyReportWindowTests : StarterWindowTests
	{
		const string Ruc = "211111110018";
		readonly DateTime day = DateTime.Today.AddDays(-3);

		/// <summary>The issuer, its company in production with its certificate (valid by default), and its receipts of the day.</summary>
		void Issuer(int certificateDays = 365)
		{
			UpdateStarterTests.Row(db, "tnuc007rut", "empruc,empstatus", Ruc, 1);
			UpdateStarterTests.Row(db, "tnuc007", "empcodigo,empruc,empsucstatus", 1, Ruc, 1);
			UpdateStarterTests.Row(db, "tnuc007produtos", "empcodigo,procodigo,empambiente", 1, 24, 3);
			UpdateStarterTests.Row(db, "tnuc007certificados", "empruc,cersequencial,cerativoinativo,cerfchvencimiento", Ruc, 1, "A", DateTime.Today.AddDays(certificateDays));
			// e-Tickets of series A: 1-3 and 7 authorized, 4 cancelled.
			foreach (int[] n in new[] { new[] { 1, 5 }, new[] { 2, 5 }, new[] { 3, 5 }, new[] { 4, 6 }, new[] { 7, 5 } })
				UpdateStarterTests.Row(db, "tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfeempruc,cfedatassinatura,cfedatemiss,cfetottipmoeda,cfetotmntnaogravado,cfetotmntivabasica,cfetotivabasica,cfetotivataxbasica,cfeacimaui",
					1, 101, "A", n[0], n[1], Ruc, day, day, "UYU", 10m, 100m, 22m, 22, "N");
		}

		/// <summary>The summary rows of the issuer's reports: type, used, cancelled, issued; then the ranges and totals.</summary>
		List<string> Summary() =>
			db.Read("SELECT restipcfe, rescantdocsutil, rescantdocsanulados, rescantdocsemi FROM trpt001resumo ORDER BY 1")
			.Concat(db.Read("SELECT 'U', resutiserie, resutinrode, resutinroate FROM trpt001resumoutilizados ORDER BY resutiseq"))
			.Concat(db.Read("SELECT 'A', resanuserie, resanunrode, resanunroate FROM trpt001resumoanulados ORDER BY resanuseq"))
			.Concat(db.Read("SELECT 'T', restotmntnogrv, restotmntivatasabas, resmntivatasabas, restotmnttotal FROM trpt001resumototais")).ToList();

		/// <summary>Reports of every day from the second (or the given) day of the six months' window to yesterday but
		/// the one of the receipts (the window's first day, before the first report, is not missing).</summary>
		void ReportsButTheDay(int firstDay = 1)
		{
			DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-6).AddDays(firstDay);
			db.Execute("INSERT INTO trpt001 (rptrucemi, rptdtaassinatura, rptseq, rpttmstassreporte, rptstatus) SELECT @p0, d, 1, now(), 2 FROM generate_series(@p1::timestamp, @p2::timestamp, interval '1 day') d WHERE d <> @p3",
				Ruc, first, DateTime.Today.AddDays(-1), day);
		}

		/// <summary>
		/// Runs the starter as a program of its own (its window ends the process when its work is done), from
		/// a copy of its folder whose client.exe.config is the test's; its exit code.
		/// </summary>
		int RunAlone(string starter, string args = "")
		{
			string dir = Path.Combine(Path.GetTempPath(), db.Name + "_" + starter);
			Directory.CreateDirectory(dir);
			try
			{
				return UpdateStarterTests.RunIn(dir, starter, db.ConfigFile, args);
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void Wupd089WritesTheMissingDailyReport()
		{
			Issuer();
			ReportsButTheDay();
			Form window = Open("call_wupd089", "Corregir Reportes Diarios", true);
			try
			{
				// The report is written; sending it (prpt006) stops at pstor013, whose statements name
				// tables of another schema, so the run ends at that issuer.
				Assert.Equal("Procesando el RUT " + Ruc, Click(window, "Iniciar"));
				// Its signing is not set up here: the report stays rejected (3) with the reason in its log.
				Assert.Contains("999|Falla al generar el reporte diario para el día " + day.ToString("dd/MM/yyyy") + " [Falla en lo proceso de firma [Servidor de Firma no está configurado en los parámetros generales.]]",
					db.Read("SELECT rptreterrcodigo, rptreterrdescricao FROM trpt001retornos"));
				Assert.Equal(new[] { "1|3" }, db.Read("SELECT rptseq, rptstatus FROM trpt001 WHERE rptdtaassinatura = '" + day.ToString("yyyy-MM-dd") + "'"));
				Assert.Equal(new[] { "101|5|1|4", "U|A|1|4", "U|A|7|7", "A|A|4|4", "T|40.00|400.00|88.00|528.00" }, Summary());
			}
			finally
			{
				Close(window);
			}
		}

		/// <summary>With a report on the window's first day too, the gap of the receipts' day is still listed and written.</summary>
		[Fact]
		public void Wupd089WritesTheDayMissingAfterAReportOnTheWindowsFirstDay()
		{
			Issuer();
			ReportsButTheDay(0);
			Form window = Open("call_wupd089", "Corregir Reportes Diarios", true);
			try
			{
				// A run that skips the day ends in its success message, which would hold the click.
				Button start = On(window, () => All(window).OfType<Button>().Single(b => b.Text == "Iniciar"));
				Assert.True(window.BeginInvoke((Action)start.PerformClick).AsyncWaitHandle.WaitOne(60000));
				Assert.Equal(new[] { "1|3" }, db.Read("SELECT rptseq, rptstatus FROM trpt001 WHERE rptdtaassinatura = '" + day.ToString("yyyy-MM-dd") + "'"));
			}
			finally
			{
				Close(window);
			}
		}

		[Fact]
		public void ReporteDiarioWritesTheReportsOfTheDaysSinceTheLastOne()
		{
			Issuer();
			// The tax office is in service (ParStatusDGI 1); the last report sent is the one of the day before.
			UpdateStarterTests.Row(db, "galrorio", "parcodigo,parstatusdgi", 1, 1);
			db.Execute("INSERT INTO trpt001 (rptrucemi, rptdtaassinatura, rptseq, rpttmstassreporte, rptstatus) VALUES (@p0, @p1, 1, now(), 2)", Ruc, day.AddDays(-1));
			Assert.Equal(0, RunAlone("call_reportediario"));
			// One report a day up to yesterday, each rejected as its signing is not set up; the receipts' day holds them.
			Assert.Equal(new[] { 0, 1, 2 }.Select(d => day.AddDays(d).ToString("yyyy-MM-dd") + "|1|3"), db.Read("SELECT to_char(rptdtaassinatura, 'YYYY-MM-DD'), rptseq, rptstatus FROM trpt001 WHERE rptdtaassinatura >= '" + day.ToString("yyyy-MM-dd") + "' ORDER BY 1"));
			Assert.Equal(new[] { "101|5|1|4", "U|A|1|4", "U|A|7|7", "A|A|4|4", "T|40.00|400.00|88.00|528.00" }, Summary());
		}

		[Fact]
		public void ReporteDiarioBackupWritesTheReportsOfOneCompanysIssuer()
		{
			Issuer();
			db.Execute("INSERT INTO trpt001 (rptrucemi, rptdtaassinatura, rptseq, rpttmstassreporte, rptstatus) VALUES (@p0, @p1, 1, now(), 2)", Ruc, day.AddDays(-1));
			// The company's code as the argument; the window ends its own process when done.
			RunAlone("call_reportediariobackup", "1");
			Assert.Equal(new[] { 0, 1, 2 }.Select(d => day.AddDays(d).ToString("yyyy-MM-dd") + "|1|3"), db.Read("SELECT to_char(rptdtaassinatura, 'YYYY-MM-DD'), rptseq, rptstatus FROM trpt001 WHERE rptdtaassinatura >= '" + day.ToString("yyyy-MM-dd") + "' ORDER BY 1"));
			Assert.Equal(new[] { "101|5|1|4", "U|A|1|4", "U|A|7|7", "A|A|4|4", "T|40.00|400.00|88.00|528.00" }, Summary());
		}

		[Fact]
		public void NoReportIsWrittenWhileTheIssuersCertificateHasExpired()
		{
			Issuer(-1);
			ReportsButTheDay();
			Form window = Open("call_wupd089", "Corregir Reportes Diarios", true);
			try
			{
				Assert.Equal("¡Proceso completado con éxito!", Answer(window, "Iniciar"));
				Assert.Empty(db.Read("SELECT 1 FROM trpt001 WHERE rptdtaassinatura = '" + day.ToString("yyyy-MM-dd") + "'"));
				Assert.Contains("295", db.Read("SELECT rptreterrcodigo FROM trpt001retornos"));
			}
			finally
			{
				Close(window);
			}
		}

		[Fact]
		public void NoReportIsWrittenWhileAReceiptOfTheDayIsSignedButNotSent()
		{
			Issuer();
			UpdateStarterTests.Row(db, "tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfeempruc,cfedatassinatura,cfedatemiss", 1, 101, "A", 8, 2, Ruc, day, day);
			ReportsButTheDay();
			Form window = Open("call_wupd089", "Corregir Reportes Diarios", true);
			try
			{
				Assert.Equal("¡Proceso completado con éxito!", Answer(window, "Iniciar"));
				Assert.Empty(db.Read("SELECT 1 FROM trpt001 WHERE rptdtaassinatura = '" + day.ToString("yyyy-MM-dd") + "'"));
				Assert.Contains("404", db.Read("SELECT rptreterrcodigo FROM trpt001retornos"));
			}
			finally
			{
				Close(window);
			}
		}

		[Fact]
		public void ARejectedReportIsWrittenAgainWithOneMoreAttempt()
		{
			Issuer();
			UpdateStarterTests.Row(db, "galrorio", "parcodigo,parstatusdgi", 1, 1);
			// The daily-report task allows 3 attempts; the day's report was rejected once.
			UpdateStarterTests.Row(db, "tnuc022", "tarempcodigo,tartipo,tarconfqtdintentos", 1, 6, 3);
			db.Execute("INSERT INTO trpt001 (rptrucemi, rptdtaassinatura, rptseq, rpttmstassreporte, rptstatus, rptintentosrechazo) VALUES (@p0, @p1, 1, now(), 2, NULL), (@p0, @p2, 1, now(), 3, 1)", Ruc, day.AddDays(-1), day);
			UpdateStarterTests.Row(db, "trpt001resumo", "rptrucemi,rptdtaassinatura,rptseq,restipcfe,rescantdocsutil", Ruc, day, 1, 111, 9);
			Assert.Equal(0, RunAlone("call_reportediario"));
			Assert.Equal(new[] { "1|3|2" }, db.Read("SELECT rptseq, rptstatus, rptintentosrechazo FROM trpt001 WHERE rptdtaassinatura = '" + day.ToString("yyyy-MM-dd") + "'"));
			// The rejected report's rows went with it.
			Assert.Equal("101|5|1|4", Assert.Single(db.Read("SELECT restipcfe, rescantdocsutil, rescantdocsanulados, rescantdocsemi FROM trpt001resumo")));
		}
	}
}
