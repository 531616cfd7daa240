/*
 * Checks the DorraVia Intercambio activation page as seen by logged administrators. It lists,
 * filters and switches on the companies of partners whose activation hash is valid. It also
 * refuses a select-all without a partner and a post whose signed page count was altered. The
 * constructor resets the per-company activation rows before every test and seeds everything else
 * only once, since the fixture's database is shared by all the tests.
 */
using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The DorraVia Intercambio activation page (pelnora185) of an in-house installation (galrorio's
	/// ParTipoDorraVia 1), as a logged administrator: partner SOC1's activation hash is signed with
	/// the last cloud sync time, so its companies are listed; SOC2 has none, so its company is not.
	/// </summary>
	public class InterchangeActivationPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public InterchangeActivationPageTests(WebProgramSite site)
		{
			this.site = site;
			// Each test starts with only SOC1's first company switched on.
			site.Db.Execute("DELETE FROM tnuc051empresas");
			// Extension type 3 for partner SOC1: only RUC 210000000012 is switched on (1).
			site.Db.Execute("INSERT INTO tnuc051empresas (extintipo, extinsocio, extinempruc, extinempativa) VALUES (3, 'SOC1', '210000000012', 1)");
			// Rows in galrorio mean an earlier test already seeded the site, so the seeding below
			// is skipped.
			if (site.Db.Read("SELECT parcodigo, partipodorravia FROM galrorio").Count > 0)
				return;
			DateTime sync = new DateTime(2026, 1, 5, 10, 30, 0);
			site.Db.Row("galrorio", "parcodigo,partipodorravia,parsincnubefchhorault", 1, (short)1, sync);
			site.Db.Row("tnuc035", "socsequencial,socclavesocio,socrazaosocial,socativo", 1, "SOC1", "Socio Uno", "A");
			site.Db.Row("tnuc035", "socsequencial,socclavesocio,socrazaosocial,socativo", 2, "SOC2", "Socio Dos", "A");
			site.Db.Row("tnuc007", "empcodigo,empruc,empnomsucursal", 1, "210000000012", "Casa Central");
			site.Db.Row("tnuc007", "empcodigo,empruc,empnomsucursal", 2, "210000000020", "Casa Central");
			site.Db.Row("tnuc007", "empcodigo,empruc,empnomsucursal", 3, "210000000038", "Casa Central");
			string[][] companies = { new[] { "210000000012", "Demo Uno SA", "SOC1" }, new[] { "210000000020", "Demo Dos SRL", "SOC1" }, new[] { "210000000038", "Tercera SA", "SOC2" } };
			for (int i = 0; i < companies.Length; i++)
			{
				site.Db.Row("tnuc007rut", "empruc,emprazsocial", companies[i][0], companies[i][1]);
				// The product row's partner key ties company i + 1 to its partner, so companies 1
				// and 2 belong to SOC1 and company 3 to SOC2.
				site.Db.Row("tnuc007produtos", "empcodigo,procodigo,empchaveparceiro", i + 1, 1, companies[i][2]);
			}
			GeneXus.Application.GxContext context = site.Context();
			// SOC1's hash is the encryption of the sync time, formatted by the context's TToC, so
			// that it matches galrorio's last sync.
			new pnuc397(context).gxep_sencrypt(context.localUtil.TToC(sync, 10, 5, 0, 3, "/", ":", " ").Trim(), "true", out string hash);
			// SOC2 gets an empty hash, so its company 210000000038 is never listed.
			site.Db.Execute("INSERT INTO tnuc051 (extintipo, extinsocio, extinhash) VALUES (3, 'SOC1', @p0), (3, 'SOC2', '')", hash);
		}

		/// <summary>The page's own form posted as the browser posts it: its signed page count, page size and page, and these fields.</summary>
		static string[] Form(string page, params string[] fields) =>
			Fields(new[] { "hsh", Hidden(page, "hsh"), "vTOTALPAGINAS", "1", "vMOSTRANDO2", "10", "vPAGATUAL", "1" }, fields);

		[Fact]
		public void TheListShowsTheActivatedPartnersCompaniesAndFiltersThemByState()
		{
			WebProgramSite.Browser browser = site.LoggedUser(401, "lia@example.com", "Lia");
			string page = browser.Get("pelnora185.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("DorraVia Intercambio", page);
			Assert.Contains("Socio Uno", page);
			Assert.Contains("Demo Uno SA", page);
			Assert.Contains("Demo Dos SRL", page);
			Assert.DoesNotContain("Tercera SA", page);

			// With state "A" only the switched-on row is listed. 210000000020 has no row in
			// tnuc051empresas and counts as inactive.
			string active = browser.Submit(page, "EENTER.", Form(page, "vFILTROESTADO", "A"));
			Assert.Contains("Demo Uno SA", active);
			Assert.DoesNotContain("Demo Dos SRL", active);
			// The RUC filter "2100000000" matches both SOC1 companies, and state "I" then leaves
			// only Demo Dos SRL.
			string inactive = browser.Submit(page, "EENTER.", Form(page, "vFILTROESTADO", "I", "vFILTRORUC", "2100000000"));
			Assert.Contains("Demo Dos SRL", inactive);
			Assert.DoesNotContain("Demo Uno SA", inactive);
		}

		[Fact]
		public void ARowsSwitchAndTheSelectAllButtonsActivateThePartnersCompanies()
		{
			WebProgramSite.Browser browser = site.LoggedUser(402, "leo@example.com", "Leo");
			string page = browser.Get("pelnora185.aspx");
			// Switching row 2 on writes an active row for 210000000020 under SOC1, next to the one
			// already there.
			browser.Submit(page, "EVISATIVA.CONTROLVALUECHANGED.0002", Form(page, "vGRIDEMPRUC_0002", "210000000020", "vGRIDCHAVEPARCEIRO_0002", "SOC1", "vISATIVA_0002", "true"));
			Assert.Equal(200, browser.Status);
			Assert.Equal(new[] { "210000000012|1", "210000000020|1" }, site.Db.Read("SELECT extinempruc, extinempativa FROM tnuc051empresas WHERE extintipo = 3 AND extinsocio = 'SOC1' ORDER BY 1"));

			// Unselecting all for SOC1 sets both of its rows to 0; selecting all then sets both
			// back to 1.
			browser.Submit(page, "E'UNSELECTALLPARTNER'.", Form(page, "vFILTROSOCIO", "SOC1"));
			Assert.Equal(new[] { "210000000012|0", "210000000020|0" }, site.Db.Read("SELECT extinempruc, extinempativa FROM tnuc051empresas WHERE extintipo = 3 AND extinsocio = 'SOC1' ORDER BY 1"));
			// The event name is spelled as the page defines it.
			string all = browser.Submit(page, "E'SELLECTALLPARTNER'.", Form(page, "vFILTROSOCIO", "SOC1"));
			Assert.Equal(new[] { "210000000012|1", "210000000020|1" }, site.Db.Read("SELECT extinempruc, extinempativa FROM tnuc051empresas WHERE extintipo = 3 AND extinsocio = 'SOC1' ORDER BY 1"));
			Assert.Contains("Demo Dos SRL", browser.Submit(all, "EENTER.", Form(all, "vFILTROESTADO", "A")));
		}

		[Fact]
		public void SelectAllWantsAPartnerAndAForgedPageCountIsRefused()
		{
			WebProgramSite.Browser browser = site.LoggedUser(403, "lua@example.com", "Lua");
			string page = browser.Get("pelnora185.aspx");
			string before = string.Join(",", site.Db.Read("SELECT extinempruc, extinempativa FROM tnuc051empresas ORDER BY 1"));
			// Without a partner filter the page answers with its message and leaves every row as
			// it was.
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "E'SELLECTALLPARTNER'.", Form(page)));
			Assert.Contains("Seleccione un socio.", answer);
			Assert.Equal(before, string.Join(",", site.Db.Read("SELECT extinempruc, extinempativa FROM tnuc051empresas ORDER BY 1")));

			// The page count 7 differs from the 1 that hsh signed, so the post is refused with
			// 403.
			browser.Submit(page, "EENTER.", "hsh", Hidden(page, "hsh"), "vTOTALPAGINAS", "7", "vMOSTRANDO2", "10", "vPAGATUAL", "1");
			Assert.Equal(403, browser.Status);
		}
	}
}
