using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The page pelnora026 (part 356, Nueva empresa / Agregar sucursal), as the control panel (pelnora020) opens it, logged in as an administrator of company 1.</summary>
	public class NewCompanyAndBranchPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public NewCompanyAndBranchPageTests(WebProgramSite site) => this.site = site;

		/// <summary>The page's own fields (text, and the checkboxes' hidden values) and its form's hash as a browser posts them, these in place of the drawn values.</summary>
		static string[] Drawn(string page, params string[] more)
		{
			var fields = new List<string> { "hsh", Hidden(page, "hsh") };
			foreach (Match m in Regex.Matches(page, "<input type=\"(?:text|hidden)\"[^>]* name=\"(v[A-Z0-9]*)\" value=\"([^\"]*)\""))
				fields.AddRange(new[] { m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value) });
			return Fields(fields.ToArray(), more);
		}

		string Open(Browser browser, string panelEvent)
		{
			browser.Submit(browser.Get("pelnora020.aspx"), panelEvent);
			Assert.StartsWith("pelnora026.aspx?", browser.Location);
			return browser.Get(browser.Location);
		}

		[Fact]
		public void TheNewCompanyWizardOpensAtItsFirstStepNamingItsMissingRoutines()
		{
			Browser browser = site.LoggedUser(11501, "nueva026@example.com", "Nueva");
			string page = Open(browser, "E'NOVA EMPRESA'.");
			Assert.Equal(200, browser.Status);
			Assert.Contains("name=\"vEMPRUC\"", page);
			Assert.Contains("Razón Social", WebUtility.HtmlDecode(page));
			Assert.Contains("S112 stands in no version", page);
			Assert.Contains("S122 stands in no version", page);
		}

		[Fact]
		public void TheBranchWizardAsksForABranchCodeAddsOneAndSavesTheBranch()
		{
			Browser browser = site.LoggedUser(11502, "sucursal026@example.com", "Sucursal");
			if (site.Db.Read("SELECT empruc FROM tnuc007rut").Count == 0)
				site.Db.Row("tnuc007rut", "empruc,emprazsocial,empresdia,empresmes,empresano,empemailestado,empemlestado,empstatus", "210000000012", "Demo SA", (short)1, (short)3, (short)2020, "A", "A", (short)1);
			string page = Open(browser, "E'ADDSUCURSAL'.");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Agregar nueva sucursal para el RUT 210000000012", WebUtility.HtmlDecode(page));

			// Siguiente with no branch code: the page's own message.
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", Drawn(page, "vEMPNOMSUCURSAL", "Sucursal Sur", "vEMPEMAILRESPONSAVEL", "sur@example.com")));
			Assert.Contains("¡Es obligatorio tener al menos un código de la sucursal registrado en la DGI!", answer);

			// Agregar: the code and its date go to the codes' grid.
			answer = browser.Submit(page, "E'NEWCODDGISUC'.", Drawn(page, "vNEWEMPCODDGISUCURSAL1", "7", "vNEWEMPSUCFECHAVIGENCIA1", "01/01/2020"));
			Assert.Equal(200, browser.Status);
			Assert.Equal("7", Hidden(answer, "vGRIDEMPCODDGISUCURSAL_0001"));

			// Siguiente with the code: the branch is saved (TNUC007, through its business component) under the next code (TNUC015's).
			site.Db.Execute("INSERT INTO tnuc015 (unstabela, unscodigo, unsmaxcodigo) VALUES ('TNUC007', 115, 0) ON CONFLICT (unstabela) DO UPDATE SET unscodigo = 115");
			string saved = browser.Submit(answer, "EENTER.", Drawn(answer, "vEMPNOMSUCURSAL", "Sucursal Sur", "vEMPEMAILRESPONSAVEL", "sur@example.com"));
			Assert.Equal(new[] { "210000000012|Sucursal Sur" }, site.Db.Read("SELECT empruc, empnomsucursal FROM tnuc007 WHERE empcodigo = 116"));
			// The next step then calls pnuc246, which stands in no part: its error names it.
			Assert.Contains("pnuc246 stands in no part", WebUtility.HtmlDecode(saved));
		}
	}
}
