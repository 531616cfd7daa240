using System.Net;
using System.Text.RegularExpressions;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>Issue 31's pages of parts 347 and 360, as their links reach them, logged in as a user of company 1.</summary>
	public class Web73Tests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web73Tests(WebProgramSite site) => this.site = site;

		[Fact]
		public void TheUsersOwnDataOpenFromMisDatosWithTheAccessGridAndItsEnterChecksThePasswords()
		{
			Browser browser = site.LoggedUser(7301, "datos73@example.com", "Dora");
			site.Db.Execute("INSERT INTO sisobj (sisobjnome, sisobjdescricao, sisobjadcdescricao, sisobjgrupo) VALUES ('pelnora073', 'Clientes', NULL, 1) ON CONFLICT DO NOTHING");
			// The master page's "Mis Datos": the user, the company, "UPD" and the page's name.
			Match link = Regex.Match(browser.Get("pelnora130.aspx"), "pelnora035\\.aspx\\?[\\w\\-~.%=+/!*]+");
			Assert.StartsWith("pelnora035.aspx7301,1,UPD,", Parameters(link.Value));
			string page = browser.Get(link.Value);
			Assert.Equal(200, browser.Status);
			Assert.Contains("Datos del usuario", page);
			Assert.Equal("Dora", Hidden(page, "CTLUSRNOME"));
			Assert.Equal("datos73@example.com", Hidden(page, "CTLUSREMAIL"));
			// The access grid, read through pnuc179 from SISOBJ: the screen's description in its row.
			Assert.Matches("name=\"vSISOBJDESCRICAO_0001\"[^>]*>CLIENTES</textarea>", page);

			string refused = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", "CTLUSRTPOLOGIN", "1", "CTLUSRNOME", "Dora", "CTLUSREMAIL", "datos73@example.com",
				"vUSRSENHA", "clave1", "vCONFIRMACAOUSRSENHA", "clave2", "CTLUSRATIVO", "true", "CTLUSRTIPO", "A"));
			Assert.Contains("Contraseñas informadas no son iguales", refused);
		}
	}
}
