using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The page hmig010 (part 234, the companies allowed to migrate), which no page links to (its breadcrumb's hmig001 stands in no part), opened by its address.</summary>
	public class MigrationCompaniesPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public MigrationCompaniesPageTests(WebProgramSite site) => this.site = site;

		/// <summary>
		/// Its Start passes (pnuc002's consult right, pnuc004), then its grid's count (H00I33, given) runs on the
		/// reorganization's Logs.MIGLIBEMP: the given cursor definitions hand no parameter list in, so none of the
		/// statement's placeholders is bound and the server refuses it; the page answers that error before it draws.
		/// </summary>
		[Fact]
		public void TheMigrationListStopsAtItsGridsGivenStatement()
		{
			site.Db.Execute("INSERT INTO logs.miglibemp (miglibempruc, miglibempnome, miglibliberado, miglibdatinclusao) VALUES ('210000000012', 'Demo', 'S', now()) ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = site.LoggedUser(10901, "mig109@example.com", "Mig");
			string page = browser.Get("hmig010.aspx");
			Assert.Equal(500, browser.Status);
			Assert.Contains("bind message supplies 0 parameters, but prepared statement", page);
			Assert.Contains("GeneXus.Programs.hmig010.subGrddados_fnc_Recordcount", page);
			Assert.DoesNotContain("does not exist", page);
		}
	}
}
