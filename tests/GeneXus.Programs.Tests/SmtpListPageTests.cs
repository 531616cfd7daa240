using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The SMTP accounts' list pelnora148 (part 467), as the control panel's entry reaches it, logged in as an administrator of company 1.</summary>
	public class SmtpListPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public SmtpListPageTests(WebProgramSite site) => this.site = site;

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

		[Fact]
		public void DeletingAnAccountWithUsesMovesThemToTheFirstOtherAccount()
		{
			// An account with the use 4, in the list's table and where pnuc438 deletes it, and two other accounts that remain.
			site.Db.Row("email", "emailseq,emailusuario,emailremetente,emailsenha,emailhost,emailporta,emailssl,emailtimeout,emailtiposmtp,emailapodo,emailisoauth", 4901m, "uso@demo.uy", "Uso <uso@demo.uy>", "x", "smtp.demo.uy", 587, "S", 30m, (short)1, "Cuenta Uso", (short)0);
			site.Db.Row("tnuc038", "emailseq,emailusuario,emailremetente,emailsenha,emailhost,emailporta,emailssl,emailtimeout,emailisoauth,emailapodo", 4901m, "uso@demo.uy", "Uso <uso@demo.uy>", "x", "smtp.demo.uy", 587, "S", 30m, (short)0, "Cuenta Uso");
			site.Db.Row("tnuc038uso", "emailseq,emailusosmtp", 4901m, (short)4);
			site.Db.Row("tnuc038", "emailseq,emailusuario,emailremetente,emailsenha,emailhost,emailporta,emailssl,emailtimeout,emailisoauth,emailapodo", 4902m, "b@demo.uy", "B <b@demo.uy>", "x", "smtp.demo.uy", 587, "S", 30m, (short)0, "Cuenta B");
			site.Db.Row("tnuc038", "emailseq,emailusuario,emailremetente,emailsenha,emailhost,emailporta,emailssl,emailtimeout,emailisoauth,emailapodo", 4903m, "c@demo.uy", "C <c@demo.uy>", "x", "smtp.demo.uy", 587, "S", 30m, (short)0, "Cuenta C");
			Browser browser = site.LoggedUser(14802, "smtp148b@example.com", "Smtp");
			string page = browser.Get("pelnora148.aspx");

			// Eliminar on the row: its use goes to one remaining account, the first, which the message names.
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "E'EXCLUIR'.0001", "vEMAILSEQ_0001", Hidden(page, "vEMAILSEQ_0001"), "hsh_20_0001", Hidden(page, "hsh_20_0001")));
			site.Db.Execute("DELETE FROM email WHERE emailseq = 4901");
			Assert.Contains("[Cuenta B]", answer);
			Assert.Equal(new[] { "4902|4" }, site.Db.Read("SELECT emailseq, emailusosmtp FROM tnuc038uso WHERE emailseq BETWEEN 4901 AND 4903"));
		}
	}
}
