using System.Net;
using System.Text.RegularExpressions;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The branch page pelnora030 (part 335), as the control panel (pelnora020) opens it, logged in as an administrator of company 1.</summary>
	public class BranchDataPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public BranchDataPageTests(WebProgramSite site) => this.site = site;

		/// <summary>The page's own fields as a browser posts them (text fields, checked boxes, the signed hash), these in place of the drawn values.</summary>
		static string[] Drawn(string page, params string[] more)
		{
			var fields = new System.Collections.Generic.List<string> { "hsh", Hidden(page, "hsh") };
			foreach (Match m in Regex.Matches(page, "<input type=\"(?:text|hidden)\"[^>]* name=\"(v[A-Z0-9]*|CTL[A-Z0-9]*)\"(?: id=\"[^\"]*\")? value=\"([^\"]*)\""))
				fields.AddRange(new[] { m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value) });
			return Fields(fields.ToArray(), more);
		}

		/// <summary>The branch's data (Datos de la Sucursal) as the panel's "Datos de la sucursal" opens it, for company 1.</summary>
		string BranchData(Browser browser)
		{
			browser.Submit(browser.Get("pelnora020.aspx"), "E'MEUSDADOS'.");
			Assert.StartsWith("pelnora030.aspx?", browser.Location);
			return browser.Get(browser.Location);
		}

		[Fact]
		public void TheBranchDataRefusesANumericNameAddsACodeAndSaves()
		{
			Browser browser = site.LoggedUser(7701, "sucursal030@example.com", "Sucursal");
			// A RUT whose check digit pnuc102 accepts, with its RUT row (TNUC007RUT) and the branch's DGI code 7 in force since 2020.
			site.Db.Execute("UPDATE tnuc007 SET empruc = '210000000000', empintxmladenda = 'A', empimpnvoformato = '1', empformaenvio = 'S' WHERE empcodigo = 1");
			site.Db.Row("tnuc007rut", "empruc,emprazsocial,empresdia,empresmes,empresano,empemailestado,empemlestado,empstatus", "210000000000", "Demo SA", (short)1, (short)3, (short)2020, "A", "A", (short)1);
			site.Db.Row("tnuc007codigossucursal", "empcodigo,empsucsequencial,empsuccoddgi,empsucfechavigencia", 1m, 1m, (short)7, new System.DateTime(2020, 1, 1));
			string page = BranchData(browser);
			Assert.Equal(200, browser.Status);
			Assert.Contains("Datos de la Sucursal", page);
			Assert.Equal("Casa Central", Hidden(page, "CTLEMPNOMSUCURSAL"));
			Assert.Equal("7", Hidden(page, "vEMPSUCCODDGI"));
			Assert.Equal("01/01/2020", Hidden(page, "vGRIDEMPSUCFECHAVIGENCIA_0001"));

			// A nickname of digits only: the page's own message, nothing saved.
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", Drawn(page, "CTLEMPNOMSUCURSAL", "12345")));
			Assert.Contains("\"Apodo de la sucursal\"", answer);
			Assert.Equal(new[] { "1|Casa Central" }, site.Db.Read("SELECT empcodigo, empnomsucursal FROM tnuc007 WHERE empcodigo = 1"));

			// Agregar nuevo lists a new code with its date, the latest first; Guardar stores the nickname and the codes (pnuc385), and then stops at pnuc059, which stands in no part.
			answer = browser.Submit(page, "E'NEWCODDGISUC'.", Drawn(page, "vNEWEMPCODDGISUCURSAL", "8", "vNEWEMPSUCFECHAVIGENCIA", "01/06/2024"));
			Assert.Equal(new[] { "8", "7" }, new[] { Hidden(answer, "vGRIDEMPCODDGISUCURSAL_0001").Trim(), Hidden(answer, "vGRIDEMPCODDGISUCURSAL_0002").Trim() });
			answer = browser.Submit(answer, "EENTER.", Drawn(answer, "CTLEMPNOMSUCURSAL", "Sucursal Centro"));
			Assert.Equal(new[] { "1|Sucursal Centro" }, site.Db.Read("SELECT empcodigo, empnomsucursal FROM tnuc007 WHERE empcodigo = 1"));
			Assert.Equal(new[] { "7|2020-01-01", "8|2024-06-01" }, site.Db.Read("SELECT empsuccoddgi, to_char(empsucfechavigencia, 'YYYY-MM-DD') FROM tnuc007codigossucursal WHERE empcodigo = 1 ORDER BY 2"));
			Assert.Contains("pnuc059", answer);
		}
	}
}
