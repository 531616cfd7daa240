using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// Issue 30's page hcae001 (part 145, Importación de la CAE), logged in as a user of company 1. No built page links
	/// to it and nothing sets the session flag FlagIsCadCAE that its Start asks for, so from its address it sends the
	/// user back to the CAE list hcae002, whatever its parameter; a link that is not the program's own answers 403.
	/// </summary>
	public class Web117Tests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web117Tests(WebProgramSite site) => this.site = site;

		[Fact]
		public void TheImportPageSendsTheUserBackToTheCaeListAndRefusesALinkNotItsOwn()
		{
			Browser browser = site.LoggedUser(11701, "cae117@example.com", "Importa");
			browser.Get("hcae001.aspx");
			Assert.Equal("hcae002.aspx", browser.Location);
			browser.Get(Link("hcae001.aspx", "2"));
			Assert.Equal("hcae002.aspx", browser.Location);

			browser.Get("hcae001.aspx?" + Uri.EscapeDataString("not-a-signed-link"));
			Assert.Equal(403, browser.Status);
		}
	}
}
