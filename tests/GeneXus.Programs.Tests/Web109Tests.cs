using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>Issue 30's page hmig010 (part 234, the companies allowed to migrate), which no page links to (its breadcrumb's hmig001 stands in no part), opened by its address.</summary>
	public class Web109Tests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web109Tests(WebProgramSite site) => this.site = site;

		/// <summary>
		/// Its Start passes (pnuc002's consult right, pnuc004), then its grid counts (H00I33) and lists (H00I32) the
		/// reorganization's Logs.MIGLIBEMP in RUC order: each row with its name and the link its authorisation gives.
		/// </summary>
		[Fact]
		public void TheMigrationListShowsTheAllowedRucs()
		{
			site.Db.Execute("INSERT INTO logs.miglibemp (miglibempruc, miglibempnome, miglibliberado, miglibdatinclusao) VALUES ('210000000012', 'Demo', 'S', now()), ('210000000013', 'Otra', 'N', now()) ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = site.LoggedUser(10901, "mig109@example.com", "Mig");
			string page = browser.Get("hmig010.aspx");
			Assert.Equal(200, browser.Status);
			Assert.True(page.IndexOf("210000000012") > 0 && page.IndexOf("210000000012") < page.IndexOf("210000000013"), "both RUCs, in order");
			Assert.Contains("DEMO", page);	// the name, in its picture @!
			Assert.Contains("Remover Autorización", page);
			Assert.Contains("Autorizar", page);
		}
	}
}
