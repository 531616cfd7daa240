using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The page hrpt001 (part 469, Lista de reportes diarios), as the master page's Reportes link reaches it, logged in as a user of company 1.</summary>
	public class DailyReportsListTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public DailyReportsListTests(WebProgramSite site) => this.site = site;

		[Fact]
		public void TheListShowsTheCompanysDailyReportAndFiltersItByStatus()
		{
			site.Db.Execute("INSERT INTO trpt001 (rptrucemi, rptdtaassinatura, rptseq, rpttmstassreporte, rptstatus, rptrepcodigo) VALUES ('210000000012', '2031-01-12', 112, '2031-01-12 10:00', 1, 0) ON CONFLICT DO NOTHING");
			Browser browser = site.LoggedUser(11201, "rpt001@example.com", "Lista");
			// The master page's Reportes entry: to hrpt001 for a user whose only report right is HRPT001, else to pelnora044 (which stands in no part).
			Assert.Contains("id=\"TXBREPORTE_MPAGE\"", browser.Get("pelnora130.aspx"));

			string page = browser.Get("hrpt001.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Lista de reportes diarios", WebUtility.HtmlDecode(page));
			Assert.Equal("12/01/2031", Hidden(page, "RPTDTAASSINATURA_0001"));
			Assert.Equal("112", Hidden(page, "RPTSEQ_0001"));
			Assert.Contains("the routine S112 of Refresh stands in no part", page);

			string[] fields = { "vRPTSTATUS", "0", "vDATINICIO", "12/01/2031", "vDATFIM", "12/01/2031", "vMOSTRANDO2", "5", "vPAGATUAL", "1", "vTOTALPAGINAS", "1",
				"GXH_vRPTSTATUS", "0", "GXH_vDATINICIO", "12/01/2031", "GXH_vDATFIM", "12/01/2031", "hsh", Hidden(page, "hsh") };
			string found = browser.Submit(page, "EENTER.", fields);
			Assert.Equal("112", Hidden(found, "RPTSEQ_0001"));
			string none = browser.Submit(page, "EENTER.", Fields(fields, "vRPTSTATUS", "2"));
			Assert.Equal(200, browser.Status);
			Assert.Equal("", Hidden(none, "RPTSEQ_0001"));
		}
	}
}
