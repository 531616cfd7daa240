using System.Text.RegularExpressions;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The system users' list (pelnora057, "Usuarios del Sistema"), which the control panel opens, as a logged administrator.</summary>
	public class SystemUsersListTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public SystemUsersListTests(WebProgramSite site)
		{
			this.site = site;
			// Twelve users of the DorraVia login (type 1) whose names begin with "LISTA", the second one inactive.
			for (int i = 1; i <= 12; i++)
				site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrtpologin, usremailconfirmado) " +
					"VALUES (@p0, @p1, '', @p2, 0, @p3, 0, 0, 0, 'N', 1, 0) ON CONFLICT DO NOTHING", 5700 + i, "lista" + i + "@example.com", "LISTA " + i.ToString("00"), i == 2 ? 0 : 1);
		}

		/// <summary>The posted filters of the list (as drawn: GXH_), its page size and paging state, and these fields.</summary>
		static string[] Form(string page, string name, params string[] more)
		{
			string[] fields = { "vUSRNOME", name, "GXH_vUSRNOME", Hidden(page, "GXH_vUSRNOME"), "vUSREMAIL", "", "GXH_vUSREMAIL", "", "vUSRCHAVEPARCEIRO", "",
				"GXH_vUSRCHAVEPARCEIRO", "", "vFILTIPOUSUARIO", "", "GXH_vFILTIPOUSUARIO", "", "vUSUATIVOCOMBO", "T", "GXH_vUSUATIVOCOMBO", "T",
				"vFILUSUARIOCONFIRMADO", "T", "GXH_vFILUSUARIOCONFIRMADO", "T", "vUSRTPOLOGIN", "1", "GXH_vUSRTPOLOGIN", "1", "vMOSTRANDO2", "10",
				"GRDDADOS_nFirstRecordOnPage", Hidden(page, "GRDDADOS_nFirstRecordOnPage"), "GRDDADOS_nEOF", Hidden(page, "GRDDADOS_nEOF"), "GRDDADOS_Rows", Hidden(page, "GRDDADOS_Rows") };
			return Fields(fields, more);
		}

		/// <summary>The posted fields of a row of the list: its user's values, whether its resend link is on, and its signed hash
		/// (the page writes a row's hash field twice, and a browser's post carries both, of which the last one counts).</summary>
		static string[] Row(string page, string row, string reenviar)
		{
			MatchCollection hashes = Regex.Matches(page, "name=\"hsh_54_" + row + "\"[^>]* value=\"([^\"]*)\"");
			return new[] { "USRCODIGO_" + row, Hidden(page, "USRCODIGO_" + row), "USRWEBCODIGO_" + row, Hidden(page, "USRWEBCODIGO_" + row),
				"USRATIVO_" + row, Hidden(page, "vGRIDSTATUS_" + row) == "A" ? "true" : "false", "vISREENVIAREMAIL_" + row, reenviar,
				"USRNOME_" + row, Hidden(page, "USRNOME_" + row), "USREMAIL_" + row, Hidden(page, "USREMAIL_" + row),
				"vTIPOUSUARIO_" + row, Hidden(page, "vTIPOUSUARIO_" + row), "hsh_54_" + row, hashes[hashes.Count - 1].Groups[1].Value };
		}

		[Fact]
		public void TheListShowsTheUsersAndPagesThroughTheOnesItsFilterFinds()
		{
			Browser browser = site.LoggedUser(5790, "admin057@example.com", "Adm");
			// The control panel's link opens the list.
			browser.Submit(browser.Get("pelnora020.aspx"), "E'USUARIOSDOSISTEMA'.");
			Assert.Equal("pelnora057.aspx", browser.Location);
			string page = browser.Get(browser.Location);
			Assert.Equal(200, browser.Status);
			Assert.Contains("Usuarios del Sistema", page);
			// Ten users a page, in the order of their codes: the twelve and the administrator make two pages.
			Assert.Equal("LISTA 01", Hidden(page, "USRNOME_0001"));
			Assert.Equal("lista10@example.com", Hidden(page, "USREMAIL_0010"));
			Assert.Equal("I", Hidden(page, "vGRIDSTATUS_0002"));
			Assert.Equal("13", Hidden(page, "vTOTALREGISTORS"));
			Assert.Equal("2", Hidden(page, "vTOTALPAGINAS"));
			// Searching "lista" (the name is upper-cased, a prefix) finds the twelve; the next page holds the last two.
			page = browser.Submit(page, "EENTER.", Form(page, "lista"));
			Assert.Equal("12", Hidden(page, "vTOTALREGISTORS"));
			page = browser.Submit(page, "E'PROXIMO'.", Form(page, "LISTA"));
			Assert.Equal(200, browser.Status);
			Assert.Equal("LISTA 11", Hidden(page, "USRNOME_0001"));
			Assert.Equal("LISTA 12", Hidden(page, "USRNOME_0002"));
			Assert.DoesNotContain("USRNOME_0003", page);
			Assert.Contains("<option value=\"2\" selected>", page);
		}

		[Fact]
		public void TheReleaseMailIsSentAgainOnlyForAnActiveUserNotYetConfirmed()
		{
			// The e-mail confirmation (feature 7) is on for everyone; the system's mail goes through SMTP 2525 (tests/servers/mail.sh).
			site.Db.Row("funcionalidades", "functipo,funcestado,funcentidade,funcactivotodos", (short)7, "A", (short)3, "S");
			site.Db.Row("tnuc038", "emailseq,emailremetente,emailhost,emailporta,emailssl,emailtimeout,emailautenticaserver", 1, "tests@localhost", "127.0.0.1", 2525, "N", 30, "N");
			site.Db.Row("tnuc038uso", "emailseq,emailusosmtp", 1, (short)4);
			Browser browser = site.LoggedUser(5790, "admin057@example.com", "Adm");
			string page = browser.Get("pelnora057.aspx");
			Assert.Equal("N", Hidden(page, "vUSUARIOCONFIRMADO_0001"));
			// The inactive user's row has no resend link: a post that claims one doesn't match the row's signed hash.
			browser.Submit(page, "EVREENVIAREMAIL.CLICK.0002", Form(page, "", Row(page, "0002", "true")));
			Assert.Equal(403, browser.Status);
			Assert.Empty(site.Db.Read("SELECT usrcodigo, usrconfirmguid FROM tnuc002confirmaemail"));
			// The first user (active, not confirmed) gets the release mail again, with a new confirmation key.
			string answer = browser.Submit(page, "EVREENVIAREMAIL.CLICK.0001", Form(page, "", Row(page, "0001", "true")));
			Assert.Contains("Email de liberaci", answer);
			Assert.Equal(new[] { "5701|1" }, site.Db.Read("SELECT usrcodigo, count(*) FROM tnuc002confirmaemail GROUP BY 1"));
		}
	}
}
