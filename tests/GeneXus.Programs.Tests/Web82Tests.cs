using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>Issue 33's pelnora148 (part 467), as the control panel's entry reaches it, logged in as an administrator of company 1.</summary>
	public class Web82Tests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web82Tests(WebProgramSite site) => this.site = site;

		[Fact]
		public void TheSmtpListShowsTheAccountsAndDeletesOne()
		{
			// An SMTP account in the list's table, and the same account where pnuc438 deletes it.
			site.Db.Row("email", "emailseq,emailusuario,emailremetente,emailsenha,emailhost,emailporta,emailssl,emailtimeout,emailtiposmtp,emailapodo,emailisoauth", 4801m, "envios@demo.uy", "Demo <envios@demo.uy>", "x", "smtp.demo.uy", 587, "S", 30m, (short)1, "Cuenta Demo", (short)0);
			site.Db.Row("tnuc038", "emailseq,emailusuario,emailremetente,emailsenha,emailhost,emailporta,emailssl,emailtimeout,emailisoauth", 4801m, "envios@demo.uy", "Demo <envios@demo.uy>", "x", "smtp.demo.uy", 587, "S", 30m, (short)0);
			Browser browser = site.LoggedUser(14801, "smtp148@example.com", "Smtp");
			string page = browser.Get("pelnora148.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Configuración SMTP", WebUtility.HtmlDecode(page));
			Assert.Equal("Cuenta Demo", Hidden(page, "vEMAILAPODO_0001"));
			Assert.Equal("smtp.demo.uy", Hidden(page, "vEMAILHOST_0001"));
			Assert.Equal("1", Hidden(page, "vTOTALREGISTORS"));

			// A row whose account was changed on the client is refused.
			browser.Submit(page, "E'EXCLUIR'.0001", "vEMAILSEQ_0001", "4802", "hsh_20_0001", Hidden(page, "hsh_20_0001"));
			Assert.Equal(403, browser.Status);

			// Eliminar on the row: pnuc438 deletes the account, which had no uses: the page's message.
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "E'EXCLUIR'.0001", "vEMAILSEQ_0001", Hidden(page, "vEMAILSEQ_0001"), "hsh_20_0001", Hidden(page, "hsh_20_0001")));
			Assert.Contains("¡Configuración eliminada con éxito!", answer);
			Assert.Empty(site.Db.Read("SELECT emailseq FROM tnuc038 WHERE emailseq = 4801"));
		}
	}
}
