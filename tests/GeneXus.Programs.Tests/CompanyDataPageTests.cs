using System.Net;
using System.Text.RegularExpressions;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The company's data page (pelnora069, part 381), as the control panel (pelnora020) opens it, logged in as an administrator of company 1.</summary>
	public class CompanyDataPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CompanyDataPageTests(WebProgramSite site) => this.site = site;

		/// <summary>The page's own fields as a browser posts them (text fields, selected options), these in place of the drawn values.</summary>
		static string[] Drawn(string page, params string[] more)
		{
			var fields = new System.Collections.Generic.List<string>();
			foreach (Match m in Regex.Matches(page, "<input type=\"text\"[^>]* name=\"([A-Za-z][A-Z0-9]*)\" value=\"([^\"]*)\""))
				fields.AddRange(new[] { m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value) });
			foreach (Match m in Regex.Matches(page, "<select[^>]* name=\"([A-Za-z][A-Z0-9]*)\"[^>]*>(.*?)</select>"))
				fields.AddRange(new[] { m.Groups[1].Value, Regex.Match(m.Groups[2].Value, "value=\"([^\"]*)\" selected").Groups[1].Value });
			return Fields(fields.ToArray(), more);
		}

		/// <summary>The company's data (Datos de la Empresa) as the panel's link opens it, for the RUT of company 1.</summary>
		string CompanyData(Browser browser)
		{
			if (site.Db.Read("SELECT empruc, emprazsocial FROM tnuc007rut").Count == 0)
				site.Db.Row("tnuc007rut", "empruc,emprazsocial,empresdia,empresmes,empresano,empemailestado,empemlestado,empstatus", "210000000012", "Demo SA", (short)1, (short)3, (short)2020, "A", "A", (short)1);
			site.Db.Execute("UPDATE tnuc007rut SET emprazsocial = 'Demo SA'");
			browser.Submit(browser.Get("pelnora020.aspx"), "E'DADOSRUT'.");
			Assert.StartsWith("pelnora069.aspx?", browser.Location);
			return browser.Get(browser.Location);
		}

		[Fact]
		public void TheCompanyDataListsThePartnersSolutionsAddsAndRemovesThem()
		{
			// The partner (TNUC035) of the branch's product key offers one solution (TNUC048); solutions show with DorraVia type 2.
			site.Db.Row("galrorio", "parcodigo,partipodorravia", 1m, (short)2);
			site.Db.Row("tnuc035", "socsequencial,socclavesocio", 7m, "SOCIO7");
			site.Db.Row("tnuc007produtos", "empcodigo,procodigo,empchaveparceiro", 1m, 1m, "SOCIO7");
			site.Db.Row("tnuc048", "solsequencial,solnomsoftware,solsolsoftware", 31m, "Caja Rapida", (short)5);
			site.Db.Row("tnuc048socios", "solsequencial,socsequencial", 31m, 7m);
			Browser browser = site.LoggedUser(6901, "datos069@example.com", "Datos");
			site.Db.Execute("UPDATE tnuc007 SET empcasaprincipal = CASE WHEN empcodigo = 1 THEN 'S' ELSE 'N' END");
			string page = CompanyData(browser);
			Assert.Equal(200, browser.Status);
			Assert.Contains("Datos de la Empresa", page);
			Assert.Equal("Demo SA", Hidden(page, "CTLEMPRAZSOCIAL"));
			Assert.Contains("Casa Central - Cod. Int. 1", page);
			Assert.Contains("<option value=\"31\">Caja Rapida</option>", page);

			// Nothing chosen: the page's own message; the solution chosen: it is declared for the RUT and listed.
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "E'AGREGARSOLUCAO'.", Drawn(page, "vDECLARACIONTIPOSOLUCIONES", "0")));
			Assert.Contains("Una solución debe ser seleccionada.", answer);
			answer = browser.Submit(page, "E'AGREGARSOLUCAO'.", Drawn(page, "vDECLARACIONTIPOSOLUCIONES", "31"));
			Assert.Equal(new[] { "210000000012|31" }, site.Db.Read("SELECT empruc, solsequencial FROM tnuc007rutsoluciones"));
			Assert.Equal("Caja Rapida", Hidden(answer, "vGRIDSOLNOMSOFTWARE_0001"));

			// Its delete link's event removes it.
			browser.Submit(answer, "E'DELSOLUCAO'.", Drawn(answer, "vID", "31"));
			Assert.Empty(site.Db.Read("SELECT empruc, solsequencial FROM tnuc007rutsoluciones"));
		}

		[Fact]
		public void TheCompanyDataRefusesANumericNameAndSavesTheNameAndTheMainBranch()
		{
			Browser browser = site.LoggedUser(6902, "guardar069@example.com", "Guardar");
			site.Branch(2, "Demo", "210000000012", "Sucursal Norte");
			string page = CompanyData(browser);
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", Drawn(page, "CTLEMPRAZSOCIAL", "12345")));
			Assert.Contains("¡No es permitido que \"Razón social\" tenga solamente numeros!", answer);
			Assert.Equal("210000000012|Demo SA", site.Db.Read("SELECT empruc, emprazsocial FROM tnuc007rut")[0]);

			// Guardar stores the name and makes the chosen branch the main one (pnuc652); the step after it, pnuc059, stands in no part and stops the event.
			answer = browser.Submit(page, "EENTER.", Drawn(page, "CTLEMPRAZSOCIAL", "Demo Nueva SA", "vEMPCODIGO", "2"));
			Assert.Equal("210000000012|Demo Nueva SA", site.Db.Read("SELECT empruc, emprazsocial FROM tnuc007rut")[0]);
			Assert.Equal(new[] { "1|N", "2|S" }, site.Db.Read("SELECT empcodigo, empcasaprincipal FROM tnuc007 WHERE empruc = '210000000012' ORDER BY empcodigo"));
			Assert.Contains("pnuc059", answer);
		}
	}
}
