using System.Net;
using System.Text.RegularExpressions;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The daily report's summary page hrpt013 (part 295), as the daily report's editor (hrpt012) opens it at a summary's Editar, logged in as an administrator of company 1.</summary>
	public class DailyReportSummaryPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public DailyReportSummaryPageTests(WebProgramSite site) => this.site = site;

		/// <summary>The summary's fields and its used range's row as the page drew them, these (name, value) pairs in their place.</summary>
		static string[] SummaryFields(string page, params string[] changed) =>
			Fields(new[] { "vRESTIPCFE", Selected(page, "vRESTIPCFE"), "vRESCANTDOCSUTIL", Hidden(page, "vRESCANTDOCSUTIL"), "vRESCANTDOCSMAY_TOPEUI", Hidden(page, "vRESCANTDOCSMAY_TOPEUI"),
				"vRESCANTDOCSANULADOS", Hidden(page, "vRESCANTDOCSANULADOS"), "vRESCANTDOCSEMI", Hidden(page, "vRESCANTDOCSEMI"), "nRC_GXsfl_183", Hidden(page, "nRC_GXsfl_183"),
				"vRESUTISEQ_0001", Hidden(page, "vRESUTISEQ_0001"), "vRESUTISERIE_0001", Hidden(page, "vRESUTISERIE_0001"), "vRESUTINRODE_0001", Hidden(page, "vRESUTINRODE_0001"),
				"vRESUTINROATE_0001", Hidden(page, "vRESUTINROATE_0001") }, changed);

		[Fact]
		public void TheSummaryEditorShowsTheReportsSummaryAndKeepsItsChangesForTheReport()
		{
			// A generated report with its e-Ticket summary: receipts 1 to 10 used, 9 issued, a day's total of 1220.
			site.Db.Execute("INSERT INTO tnuc009 (repcodigo, reptipo, repnome, repextarquivo) VALUES (99, 1, 'reporte', 'xml')");
			site.Db.Execute("INSERT INTO trpt001 (rptrucemi, rptdtaassinatura, rptseq, rpttmstassreporte, rptstatus, rptrepcodigo) VALUES ('210000000099', '2024-07-01', 1, '2024-07-01 10:00', 1, 99)");
			site.Db.Execute("INSERT INTO trpt001resumo (rptrucemi, rptdtaassinatura, rptseq, restipcfe, rescantdocsutil, rescantdocsmay_topeui, rescantdocsanulados, rescantdocsemi, resxmlorden) VALUES ('210000000099', '2024-07-01', 1, 101, 10, 0, 1, 9, 1)");
			site.Db.Execute("INSERT INTO trpt001resumoutilizados VALUES ('210000000099', '2024-07-01', 1, 101, 1, 'A', 1, 10)");
			site.Db.Execute("INSERT INTO trpt001resumototais VALUES ('210000000099', '2024-07-01', 1, 101, 1, '2024-07-01', 2, 0, 0, 0, 0, 0, 220, 0, 0, 1000, 0, 2, 3, 1220, 0, 0, 0)");
			Browser browser = site.LoggedUser(9901, "rpt013@example.com", "Reportes");
			string editor = browser.Get(Link("hrpt012.aspx", "210000000099,20240701,1"));
			browser.Submit(editor, "E'EDITARRESUMO'.0001", "vIRESUMO_0001", Hidden(editor, "vIRESUMO_0001"), "vRESTIPCFE_0001", Selected(editor, "vRESTIPCFE_0001"), "hsh_55_0001", Hidden(editor, "hsh_55_0001"), "nRC_GXsfl_55", "1");
			Assert.Equal("210000000099,20240701,1,1", Regex.Replace(Parameters(browser.Location), "^hrpt013\\.aspx|.{6}$", ""));
			string page = browser.Get(browser.Location.TrimStart('/'));
			Assert.Equal(200, browser.Status);
			Assert.Contains("<title>Resumen del Reporte Diario</title>", page);
			Assert.Equal("210000000099", Hidden(page, "vRPTRUCEMI"));
			Assert.Equal("101", Selected(page, "vRESTIPCFE"));
			Assert.Equal("9", Hidden(page, "vRESCANTDOCSEMI"));
			Assert.Equal("10", Hidden(page, "vRESUTINROATE_0001"));
			Assert.StartsWith("1220", Hidden(page, "vRESTOTMNTTOTAL_0001"));

			// A count that is no count: the page's own message, and the summary is kept as it was.
			string answer = browser.Submit(page, "EENTER.", SummaryFields(page, "vRESCANTDOCSEMI", "-1"));
			Assert.Contains("GXM_badnum", answer);
			Assert.Null(browser.Location);

			// A used range added: the summary's ranges with a new one, numbered after the last.
			answer = browser.Submit(page, "E'RESUTIADD'.", SummaryFields(page));
			Assert.Equal("2", Hidden(answer, "vRESUTISEQ_0002"));

			// Saved: the summary goes back to the report being edited, which shows its new count.
			browser.Submit(page, "EENTER.", SummaryFields(page, "vRESCANTDOCSEMI", "8", "vRESUTINROATE_0001", "11"));
			editor = browser.Get(Link("hrpt012.aspx", "210000000099,20240701,1"));
			Assert.Equal("8", Hidden(editor, "vRESCANTDOCSEMI_0001").Trim());
		}
	}
}
