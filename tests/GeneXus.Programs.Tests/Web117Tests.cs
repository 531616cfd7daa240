using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// Issue 30's page hcae001 (part 145, Importación de la CAE), logged in as a user of company 1, opened as the CAE
	/// list hcae002's Importar opens it: from its address alone, without the list's flag, it sends the user back to the
	/// list; from Importar it shows its import panel, whose import refuses a file that is not XML.
	/// </summary>
	public class Web117Tests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web117Tests(WebProgramSite site) => this.site = site;

		[Fact]
		public void TheCaeListsImportOpensTheImportPanelWhichRefusesAFileNotXml()
		{
			Browser browser = site.LoggedUser(11701, "cae117@example.com", "Importa");
			browser.Get(Link("hcae001.aspx", "1"));
			Assert.Equal("hcae002.aspx", browser.Location);

			browser.Submit(browser.Get("hcae002.aspx"), "E'IMPORTAR'.");
			Assert.StartsWith("hcae001.aspx?", browser.Location);
			string page = browser.Get(browser.Location);
			Assert.Equal(200, browser.Status);
			string ruc = System.Text.RegularExpressions.Regex.Match(page, "name=\"vEMPRUC\" value=\"([^\"]*)\"").Groups[1].Value;
			Assert.Equal("210000000012", ruc);

			string refused = WebUtility.HtmlDecode(browser.SubmitFile(page, "E'IMPORTAR XML'.", "vCAEXMLBLOB", "cae.pdf", new byte[] { 0x25, 0x50, 0x44, 0x46 }, "vEMPRUC", ruc, "hsh", Hidden(page, "hsh")));
			Assert.Contains("Sólo es permitido importar archivos en el formato XML.", refused);
		}
	}
}
