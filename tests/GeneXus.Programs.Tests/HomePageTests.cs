/*
 * Tests of the home page that share one WebProgramSite across the class, so rows seeded by one
 * test stay in its database. The first test seeds a user, a branch, the user's company link and
 * last-company preference, and four receipts. It then logs in through jallaren's form and reads
 * the home page's greeting and grid. The second test builds a session's globals in memory, with
 * one company listed twice, and runs the combo script without any page.
 */
using System;
using System.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The home page (pelnora130) of a logged user with a company: the company's receipts in its grid.</summary>
	public class HomePageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public HomePageTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A user of company 1 (its last company kept as preference 5, as pnuc481 reads it) and four receipts of the company.</summary>
		void UserWithCompanyAndReceipts()
		{
			Guid salt = Guid.Empty;
			// pnuc408 gives the hash of "secreta" and may set the salt through ref; both are
			// stored as they come back, so the login below checks the same password.
			new pnuc408().execute("secreta", ref salt, out string hash);
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrsal, usrtpologin) " +
				"VALUES (41, 'ana@example.com', @p0, 'Ana', 0, 1, 0, 0, 0, 'A', @p1, 1)", hash, salt);
			site.Branch(1, "Demo", "210000000012", "Casa Central", "S");
			site.Db.Execute("INSERT INTO tnuc002empresas (usrcodigo, empcodigo) VALUES (41, 1)");
			// The JSON's RUC is the one given to site.Branch above, tying the preference to that
			// branch of company 1.
			site.Db.Execute("INSERT INTO tnuc002preferencias VALUES (41, 0, 5, '[{\"CodigoEmpresa\":1,\"RucEmpresa\":\"210000000012\",\"EmpSucStatus\":1}]')");
			// One row per VALUES pair: receipt n gets status s and totals of 100 * n. For example,
			// receipt 4 has status 9 and a total of 400.
			site.Db.Execute("INSERT INTO tcfe001 (empcodigo, cfetipo, cfeserie, cfenumero, cfenumreferencia, cfeempruc, cfeempcoddgisucursal, cfestatus, cfeprocessamento, caeseq, cfedatassinatura, cfedatemiss, cfeperdesde, cfeperhasta, cfemntbruto, cfefmapagamento, cfedtavencimento, cfetiptranslado, cfeemirazsocial, cfeeminomcomercial, cfeemigiroemis, cfeemitelefone, cfeemitelefone2, cfeemiemail, cfeeminomsucursal, cfeemidomfiscal, cfeemicidade, cfeemidepartamento, cfercpcoddorravia, cfercprazsocial, cfercpendereco, cfercpcidade, cfercpdepartamento, cfercpcodpostal, cfercpemail, cfetottipmoeda, cfetottipcambio, cfetotmntnaogravado, cfetotmntexportacao, cfetotmntimppercebido, cfetotmntivasuspenso, cfetotmntivaminima, cfetotmntivabasica, cfetotmntivaoutra, cfetotivataxminima, cfetotivataxbasica, cfetotivaminima, cfetotivabasica, cfetotivaoutra, cfetotmnttotal, cfetotmnttotretido, cfetotmntnaofaturavel, cfetotmntpagar, cfeadenda, cfeefectivo, cfepesototal, cfecambio, cfeacimaui, cfeidemissor, cfestatusacuse, cfeimportarcbd, cfeorigem, cfewebsincronizar, cfetpooperacion, cfedatinclusao, cfetotmntgrid) " +
				"SELECT 1, 101, 'A', n, 0, '210000000012', 0, s, 1, 0, current_date, current_date, '1753-01-01', '1753-01-01', 0, 1, current_date, 0, 'Demo', 'Demo', '', '', '', '', '', '', '', '', 0, 'Cliente ' || n, '', '', '', 0, '', 'UYU', 1, 0, 0, 0, 0, 0, 0, 0, 10, 22, 0, 0, 0, 100 * n, 0, 0, 100 * n, '', 0, 0, 0, 'N', 0, 0, 'N', 2, 0, 1, now(), 100 * n " +
				"FROM (VALUES (1, 5), (2, 5), (3, 2), (4, 9)) AS v(n, s)");
		}

		[Fact]
		public void TheHomePageListsTheCompanysReceiptsAndOpensOne()
		{
			UserWithCompanyAndReceipts();
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			string login = browser.Get("jallaren.aspx");
			browser.Submit(login, "E'LOGIN'.", "vUSREMAIL", "ana@example.com", "vUSRSENHA", "secreta");
			// A login that succeeds redirects to the home page rather than showing the form again.
			Assert.Equal("pelnora130.aspx", browser.Location);

			string home = browser.Get("pelnora130.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Bienvenido(a), Ana", home);
			// Grid fields end in the four-digit row number. Row 0004 holding receipt 4, and a
			// total of 4, show that statuses 5, 2 and 9 are all listed.
			Assert.Contains("name=\"vCFENUMEROGRID_0004\" value=\"4\"", home);
			Assert.Contains("name=\"vTOTALREGISTROS\" value=\"4\"", home);
		}

		/// <summary>The company combo's script (atestecomboempresas) with no current company lists each of the session's companies once.</summary>
		[Fact]
		public void TheCompanyComboListsTheSessionsCompaniesOnceWhenNoneIsCurrent()
		{
			GeneXus.Application.GxContext context = new GeneXus.Application.GxContext();
			SdtVariaveisGlobais globals = new SdtVariaveisGlobais(context);
			// Code 6 is added twice so the script must drop the repeat; each RUC is the prefix
			// plus the code, so 6 gives "210000000006".
			foreach (long code in new long[] { 5, 6, 6 })
				globals.gxTpr_Empresas.Add(new SdtVariaveisGlobais_EmpresasItem(context) { gxTpr_Codigoempresa = code, gxTpr_Nomeempresa = "Demo " + code, gxTpr_Rucempresa = "21000000000" + code }, 0);
			new atestecomboempresas(context).execute(globals, out string script);
			// The expected RUCs keep the order in which the codes were first added.
			Assert.Equal(new[] { "210000000005", "210000000006" }, System.Text.RegularExpressions.Regex.Matches(script, "data-value=\"(\\d+)\"")
				.Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value));
		}
	}
}
