/*
 * Walks the mail account page through one insert and one update. A seeded provider row lets the
 * domain lookup fill the SMTP host. The first save creates a tnuc038 row, and its emailseq is read
 * back and passed both in the update link and as vEMAILSEQ, so the second save targets that row.
 * Every submit carries the hsh of the page it answers.
 */
using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>Back office pages of the mail settings and reports, as a logged user of a company.</summary>
	public class SmtpAccountPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public SmtpAccountPageTests(WebProgramSite site)
		{
			this.site = site;
		}

		[Fact]
		public void TheNewSmtpPageFillsTheProvidersServerAndSavesTheAccount()
		{
			// The provider row the domain lookup must find for the typed address. ON CONFLICT DO
			// NOTHING lets the seed repeat across runs.
			site.Db.Execute("INSERT INTO tnuc041 (provsequencial, provnome, provhostsmtp, provportasmtp, provsslsmtp, provhostpop3, provportapop3, provsslpop3, provautpop3, provmetodoaut, provisgoogle, provismicrosoft) " +
				"VALUES (1, 'Google', 'smtp.gmail.com', 587, 'S', 'pop.gmail.com', 995, 'S', 'S', 2, 1, 0) ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = site.LoggedUser(78, "ines@example.com", "Ines");
			string page = browser.Get(Link("pelnora136.aspx", "INS,0"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Nuevo SMTP", page);
			// Typing the address looks up its domain's provider (pnuc451).
			page = browser.Submit(page, "E'BUSCADOMINIO'.", "hsh", Hidden(page, "hsh"), "vEMAILUSUARIO", "ventas@gmail.com");
			// The host field now holds the provider row's SMTP host.
			Assert.Contains("value=\"smtp.gmail.com\"", page);
			browser.Submit(page, "E'SALVAR'.", "hsh", Hidden(page, "hsh"), "vEMAILTIPOSMTP", "1", "vEMAILAPODO", "Ventas", "vEMAILUSUARIO", "ventas@gmail.com", "vEMAILREMETENTE", "ventas@gmail.com",
				"vEMAILNOMBREREMETENTE", "Ventas", "vUSRSENHA", "clave", "vEMAILHOST", "smtp.gmail.com", "vEMAILPORTA", "587", "vEMAILSSL", "S", "vEMAILTIMEOUT", "30");
			// Read joins a row's columns with "|", so the split keeps emailseq. Taking row 0
			// relies on the first save having stored the account.
			string seq = site.Db.Read("SELECT emailseq, emailapodo FROM tnuc038 WHERE emailusuario = 'ventas@gmail.com'")[0].Split('|')[0];
			// Opened again, the page shows the saved account, and saving it rewrites the same row.
			page = browser.Get(Link("pelnora136.aspx", "UPD," + seq));
			Assert.Contains("Detalles SMTP", page);
			Assert.Contains("value=\"Ventas\"", page);
			browser.Submit(page, "E'SALVAR'.", "hsh", Hidden(page, "hsh"), "vEMAILTIPOSMTP", "1", "vEMAILAPODO", "Ventas 2", "vEMAILUSUARIO", "ventas@gmail.com", "vEMAILREMETENTE", "ventas@gmail.com",
				"vEMAILNOMBREREMETENTE", "Ventas", "vUSRSENHA", "clave", "vEMAILHOST", "smtp.gmail.com", "vEMAILPORTA", "587", "vEMAILSSL", "S", "vEMAILTIMEOUT", "30", "vEMAILSEQ", seq);
			// Comparing against a one-element array fails if the second save added a row instead
			// of rewriting the first.
			Assert.Equal(new[] { "Ventas 2|smtp.gmail.com" }, site.Db.Read("SELECT emailapodo, emailhost FROM tnuc038 WHERE emailusuario = 'ventas@gmail.com'"));
		}
	}
}
