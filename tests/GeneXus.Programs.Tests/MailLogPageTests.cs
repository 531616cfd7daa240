using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>Back office pages opened by a logged user of a company: the mail service's log (pelnora194).</summary>
	public class MailLogPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public MailLogPageTests(WebProgramSite site)
		{
			this.site = site;
		}

		[Fact]
		public void TheMailLogPageSendsAUserOfAnInstallationOutsideTheCloudToTheAccessDeniedPage()
		{
			WebProgramSite.Browser browser = site.LoggedUser(77, "ana@example.com", "Ana");
			browser.Get("pelnora194.aspx");
			// Its Start lets only an administrator of the cloud installation (pnuc308: TipoDorraVia 2 or 3 in galrorio) stay.
			Assert.Equal(302, browser.Status);
			Assert.StartsWith("pelnora004.aspx?", browser.Location);
		}
	}
}
