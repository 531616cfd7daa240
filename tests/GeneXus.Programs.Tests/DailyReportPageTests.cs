/*
 * Seeds one repository entry and two daily reports for the same RUC, then opens each report
 * through an encrypted link. The status update is offered only for the report whose repository
 * code points to an existing entry.
 */
using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>Pages whose queries were missing, opened by a logged user of a company: the daily report (hrpt002).</summary>
	public class DailyReportPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public DailyReportPageTests(WebProgramSite site)
		{
			this.site = site;
		}

		[Fact]
		public void TheDailyReportPageOffersTheStatusUpdateOnlyForAReportWithItsFileInTheRepository()
		{
			// Code 5 is the repository entry that the first report refers to through rptrepcodigo.
			site.Db.Execute("INSERT INTO tnuc009 (repcodigo, reptipo, repnome, repextarquivo) VALUES (5, 1, 'reporte', 'xml')");
			site.Db.Execute("INSERT INTO trpt001 (rptrucemi, rptdtaassinatura, rptseq, rpttmstassreporte, rptstatus, rptrepcodigo) VALUES " +
				"('210000000012', '2024-05-01', 3, '2024-05-01 10:00', 1, 5), ('210000000012', '2024-05-02', 1, '2024-05-02 10:00', 1, NULL)");
			WebProgramSite.Browser browser = site.LoggedUser(61, "ana@example.com", "Ana");
			// The link carries the RUC, the signing date as yyyyMMdd (2024-05-01 becomes 20240501)
			// and the sequence, separated by commas.
			string page = browser.Get(Link("hrpt002.aspx", "210000000012,20240501,3"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("<title>Reporte Diario</title>", page);
			Assert.Contains("Actualizar estado del Reporte", page);
			// The second report's link shows that the update is unavailable.
			Assert.Contains("Actualizar estado indisponible", browser.Get(Link("hrpt002.aspx", "210000000012,20240502,1")));
		}
	}
}
