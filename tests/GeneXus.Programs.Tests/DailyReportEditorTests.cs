using System.Net;
using System.Text.RegularExpressions;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The daily report's editor hrpt012 (part 126), as the daily report's page (hrpt002) links to it, logged in as an administrator of company 1.</summary>
	public class DailyReportEditorTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public DailyReportEditorTests(WebProgramSite site) => this.site = site;

		/// <summary>The report's fields as the page drew them, these (name, value) pairs in their place.</summary>
		static string[] ReportFields(string page, params string[] changed) =>
			Fields(new[] { "vRPTRUCEMI", Hidden(page, "vRPTRUCEMI"), "vRPTDTAASSINATURA", Hidden(page, "vRPTDTAASSINATURA"), "vRPTSEQ", Hidden(page, "vRPTSEQ"),
				"vRPTQTDCOMPROVANTES", Hidden(page, "vRPTQTDCOMPROVANTES"), "vRPTTMSTASSREPORTE", Hidden(page, "vRPTTMSTASSREPORTE"), "vRPTSTATUS", Selected(page, "vRPTSTATUS"),
				"vINICIALRPTSTATUS", Selected(page, "vINICIALRPTSTATUS") }, changed);

		[Fact]
		public void TheDailyReportsEditorShowsTheStoredReportAndSavesItsNewStatus()
		{
			// A generated report (status 1) with its file in the repository, and its e-Ticket summary: receipts 1 to 10 used, 3 voided.
			site.Db.Execute("INSERT INTO tnuc009 (repcodigo, reptipo, repnome, repextarquivo) VALUES (88, 1, 'reporte', 'xml')");
			site.Db.Execute("INSERT INTO trpt001 (rptrucemi, rptdtaassinatura, rptseq, rpttmstassreporte, rptstatus, rptrepcodigo) VALUES ('210000000012', '2024-06-03', 1, '2024-06-03 10:00', 1, 88)");
			site.Db.Execute("INSERT INTO trpt001resumo (rptrucemi, rptdtaassinatura, rptseq, restipcfe, rescantdocsutil, rescantdocsmay_topeui, rescantdocsanulados, rescantdocsemi, resxmlorden) VALUES ('210000000012', '2024-06-03', 1, 101, 10, 0, 1, 9, 1)");
			site.Db.Execute("INSERT INTO trpt001resumoutilizados VALUES ('210000000012', '2024-06-03', 1, 101, 1, 'A', 1, 10)");
			site.Db.Execute("INSERT INTO trpt001resumoanulados VALUES ('210000000012', '2024-06-03', 1, 101, 1, 'A', 3, 3)");
			Browser browser = site.LoggedUser(8801, "rpt012@example.com", "Reportes");
			string report = browser.Get(Link("hrpt002.aspx", "210000000012,20240603,1"));
			string link = WebUtility.HtmlDecode(Regex.Match(report, "href=\"([^\"]*hrpt012\\.aspx\\?[^\"]*)\"").Groups[1].Value);
			string page = browser.Get(link.TrimStart('/'));
			Assert.Equal(200, browser.Status);
			Assert.Contains("<title>Editar Reporte Diario</title>", page);
			Assert.Equal("210000000012", Hidden(page, "vRPTRUCEMI"));
			Assert.Equal("10", Hidden(page, "vRPTQTDCOMPROVANTES"));
			Assert.Equal("1", Selected(page, "vRPTSTATUS"));
			Assert.Equal("e-Ticket", Hidden(page, "vRESTIPCFESTR_0001"));
			Assert.Equal("9", Hidden(page, "vRESCANTDOCSEMI_0001").Trim());

			// A date that is no date: the page's own message, and nothing is saved.
			string answer = browser.Submit(page, "EENTER.", ReportFields(page, "vRPTDTAASSINATURA", "31/02/2024", "vRPTSTATUS", "2"));
			Assert.Contains("<span class=\"gx-error-message\">GXM_faildate</span>", answer);
			Assert.Equal(new[] { "1|" }, site.Db.Read("SELECT rptstatus, rptintentosrechazo FROM trpt001 WHERE rptseq = 1"));

			// Deleting the summary's row (its posted position checked against its hash) leaves the grid empty.
			answer = browser.Submit(page, "E'EXCLUIRRESUMO'.0001", "vIRESUMO_0001", Hidden(page, "vIRESUMO_0001"), "vRESTIPCFE_0001", Selected(page, "vRESTIPCFE_0001"), "hsh_55_0001", Hidden(page, "hsh_55_0001"), "nRC_GXsfl_55", "1");
			Assert.Equal(200, browser.Status);
			Assert.Equal("", Hidden(answer, "vRESTIPCFESTR_0001"));

			// Saved as received (status 2): stored again (its summary and its ranges too) with its new status and one rejection
			// attempt; its XML for the tax office is then signed, which no signing server here does: the page's message.
			answer = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", ReportFields(page, "vRPTSTATUS", "2")));
			Assert.Equal(new[] { "2|1" }, site.Db.Read("SELECT rptstatus, rptintentosrechazo FROM trpt001 WHERE rptseq = 1"));
			Assert.Equal(new[] { "10|3" }, site.Db.Read("SELECT u.resutinroate, a.resanunroate FROM trpt001resumo r JOIN trpt001resumoutilizados u USING (rptrucemi, rptdtaassinatura, rptseq, restipcfe) JOIN trpt001resumoanulados a USING (rptrucemi, rptdtaassinatura, rptseq, restipcfe) WHERE r.restipcfe = 101"));
			Assert.Contains("Falla en lo proceso de firma", answer);
		}
	}
}
