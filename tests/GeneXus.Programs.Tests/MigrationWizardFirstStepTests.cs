using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The web component hmig003 (part 169, the migration wizard's first step), which no built page embeds (its host, hmig001, stands in no part), reached at its own address as a dynamic component.</summary>
	public class MigrationWizardFirstStepTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public MigrationWizardFirstStepTests(WebProgramSite site) => this.site = site;

		/// <summary>
		/// With the session's ajax token it runs its Start (pnuc004's user of type A; S112 counts the companies with a
		/// production licence that no migration holds, H00G74 and pnuc269, and looks for a finished migration that
		/// lacks data, H00G75) and draws its step: the company of the user with a production branch keeps the
		/// new company's type, and with no such migration the other type leaves the combo.
		/// </summary>
		[Fact]
		public void TheFirstStepOffersTheMigrationTypesItsDataAllows()
		{
			Browser browser = site.LoggedUser(11801, "mig118@example.com", "Mig");
			site.Db.Execute("INSERT INTO tnuc007produtos (empcodigo, procodigo, empchvcript, empdadrelevantes, emplic, empambiente, empchaveparceiro, empstatuslicenca, emplicmigradainhouse) VALUES " +
				"(1, 1, '0123456789abcdef0123456789abcdef', '', '', 3, 'SOCIO-1', '', 0) ON CONFLICT DO NOTHING");
			browser.Get("hmig003.aspx?dyncomponent,W0016,");
			Assert.Equal(403, browser.Status);
			string token = Hidden(browser.Get("pelnora020.aspx"), "AJAX_SECURITY_TOKEN");
			string step = System.Net.WebUtility.HtmlDecode(browser.Post("hmig003.aspx?dyncomponent,W0016,", "AJAX_SECURITY_TOKEN=" + System.Uri.EscapeDataString(token)));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Seleccione se desea migrar una nueva empresa", step);
			Assert.Contains("Migrar una nueva empresa", step);
			Assert.DoesNotContain("Migrar otros datos", step);
			Assert.Contains("W0016GridempresasContainerDiv", step);
			Assert.Contains("value=\"W0016E'BUTBUSCAR'.\"", step);
		}
	}
}
