using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>Issue 30's pages of parts 028-145, each as its menu, link or host reaches it.</summary>
	public class Web57Tests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web57Tests(WebProgramSite site) => this.site = site;

		/// <summary>The licensing wizard's branch step (hlic007), a web component that no page hosts: opened alone it
		/// refuses to run; as a dynamic component it needs the session's ajax token, and with it runs its start and
		/// its grid's statement over the products of the RUC's branches.</summary>
		[Fact]
		public void TheBranchStepRunsOnlyAsAComponentWithTheSessionsToken()
		{
			Browser browser = site.LoggedUser(571, "lic@example.com", "Lia");
			site.Branch(2, "Demo", "210000000012", "Sucursal Norte");
			site.Db.Execute("INSERT INTO tnuc007produtos (empcodigo, procodigo, empchvcript, empdadrelevantes, emplic, empambiente, empchaveparceiro, empstatuslicenca, emplicmigradainhouse) VALUES " +
				"(1, 1, '0123456789abcdef0123456789abcdef', '', '', 3, 'SOCIO-1', '', 0), (2, 1, 'fedcba9876543210fedcba9876543210', '', '', 3, 'SOCIO-1', '', 0) ON CONFLICT DO NOTHING");
			browser.Get(Link("hlic007.aspx", "210000000012"));
			Assert.Equal(500, browser.Status);
			browser.Get("hlic007.aspx?dyncomponent,W0001,,210000000012");
			Assert.Equal(403, browser.Status);
			string token = Hidden(browser.Get("pelnora020.aspx"), "AJAX_SECURITY_TOKEN");
			browser.Post("hlic007.aspx?dyncomponent,W0001,,210000000012", "AJAX_SECURITY_TOKEN=" + System.Uri.EscapeDataString(token));
			Assert.Equal(200, browser.Status);
		}
	}
}
