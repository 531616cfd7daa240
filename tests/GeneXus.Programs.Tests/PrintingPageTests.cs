using System.Net;
using System.Text.RegularExpressions;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The printing page of part 259, as the control panel's link reaches it, logged in as an administrator of company 1.</summary>
	public class PrintingPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public PrintingPageTests(WebProgramSite site) => this.site = site;

		/// <summary>The value chosen in one of the page's lists (its option marked selected).</summary>
		static string Chosen(string page, string name) =>
			Regex.Match(page, "name=\"" + name + "\".*?<option value=\"([^\"]*)\" selected", RegexOptions.Singleline).Groups[1].Value;

		[Fact]
		public void ThePrintingPageShowsTheCompanysSettingsAndPrintersAndNamesTheEventsThatStandInNoPart()
		{
			WebProgramSite.Browser browser = site.LoggedUser(6201, "imp062@example.com", "Imp");
			site.Db.Execute("UPDATE tnuc007 SET empimpparceiro = 'S', empimpparsoftware = 'Soft Uno', empimpfonte = 'M', empimptipo = 2, empimpcotacao = NULL, empbase64pdf = 'D' WHERE empcodigo = 1");
			site.Db.Execute("DELETE FROM tnuc020 WHERE impapelido LIKE 'S28C%'");
			site.Db.Row("tnuc020", "impapelido,impnome", "S28C-A", "Caja 1");
			site.Db.Execute("DELETE FROM tnuc022 WHERE tarempcodigo = 1 AND tartipo = 3");
			site.Db.Row("tnuc022", "tarempcodigo,tartipo,tarativa,tarintervalo,tariniciarem,tartipexecucao", 1m, (short)3, "S", 15m, System.DateTime.Today, (short)1);
			browser.Submit(browser.Get("pelnora020.aspx"), "E'IMPRESSORAS'.");
			string page = browser.Get(browser.Location);
			Assert.Equal(200, browser.Status);
			Assert.Contains("Impresión", WebUtility.HtmlDecode(page));
			Assert.Equal("S", Chosen(page, "vEMPIMPPARCEIRO"));
			Assert.Equal("Soft Uno", Hidden(page, "vEMPIMPPARSOFTWARE"));
			Assert.Equal("M", Chosen(page, "vEMPIMPFONTE"));
			Assert.Equal("2", Chosen(page, "vTIPOIMPRESSAOTELA"));
			Assert.Equal("S", Chosen(page, "vUTILIZARIMPRESSAOAUTO"));
			Assert.Equal("15", Hidden(page, "vTARINTERVALOSTR"));
			Assert.Equal("S28C-A", Hidden(page, "IMPAPELIDO_0001"));
			Assert.Equal("Caja 1", Hidden(page, "IMPNOME_0001"));

			// Excluir on the printer's row: the row's signed keys pass, and the page names the event's missing code.
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "EVEXCLUIR.CLICK.0001", "nRC_GXsfl_342", "1", "IMPAPELIDO_0001", "S28C-A", "IMPNOME_0001", "Caja 1", "hsh_342_0001", Hidden(page, "hsh_342_0001")));
			Assert.Contains("the event VEXCLUIR.CLICK (E208G2, deleting printer S28C-A) stands in no part", answer);
			// A row whose keys were changed in the browser fails its signed hash.
			browser.Submit(page, "EVEXCLUIR.CLICK.0001", "nRC_GXsfl_342", "1", "IMPAPELIDO_0001", "S28C-B", "IMPNOME_0001", "Caja 1", "hsh_342_0001", Hidden(page, "hsh_342_0001"));
			Assert.Equal(403, browser.Status);
			Assert.Equal(new[] { "S28C-A|Caja 1" }, site.Db.Read("SELECT impapelido, impnome FROM tnuc020 WHERE impapelido LIKE 'S28C%'"));
		}
	}
}
