using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>An item's withholdings (renvivel035), as its signed link reaches it, logged in as an administrator of company 1.</summary>
	public class ItemWithholdingsPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ItemWithholdingsPageTests(WebProgramSite site) => this.site = site;

		/// <summary>The page's drawn inputs (name, value), its event and state aside, to post back as a browser does.</summary>
		static string[] Drawn(string page)
		{
			var fields = new System.Collections.Generic.List<string>();
			foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(page, "<input [^>]*name=\"([^\"]+)\"[^>]* value=\"([^\"]*)\""))
				if (m.Groups[1].Value != "_EventName" && m.Groups[1].Value != "GXState")
					fields.AddRange(new[] { m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value) });
			return fields.ToArray();
		}

		/// <summary>
		/// renvivel035: an item's withholdings offer the withholding codes of TNUC046 (not the fiscal-credit
		/// ones); a code typed and looked up ('Sim') is added with its amounts to the item's list in the
		/// session, and a row's Eliminar takes it out again; an unknown code gets the page's message.
		/// </summary>
		[Fact]
		public void AnItemsWithholdingsAreAddedFromTheCodeListAndRemoved()
		{
			site.Db.Row("tnuc046", "codretcodigo,codretdescripcion,codretiscreditofiscal", 1234, "Retencion IRPF", (short)0);
			site.Db.Row("tnuc046", "codretcodigo,codretdescripcion,codretiscreditofiscal", 5678, "Credito fiscal gasoil", (short)1);
			Browser browser = site.LoggedUser(9001, "retperc035@example.com", "RetPerc");
			string page = browser.Get(Link("renvivel035.aspx", "hash9001,R"));
			Assert.Equal(200, browser.Status);
			string shown = WebUtility.HtmlDecode(page);
			Assert.Contains("Retenciones del Ítem", shown);
			Assert.Contains("'1234-Retencion IRPF'", shown);
			Assert.DoesNotContain("5678", shown);

			Assert.Contains("¡El código no fue encontrado! Por favor, utilice un código existente.", WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", "vCFEITERETPERCCODIGO", "9999-Otro", "vCFEITERETPERCVALRETENCAO", "10,00")));

			string looked = browser.Submit(page, "E'SIM'.", "vCFEITERETPERCCODIGO", "1234-Retencion IRPF");
			Assert.Equal("1234", Hidden(looked, "vCFEITERETPERCCODIGOAUX"));
			Assert.Matches("name=\"vISCODEXISTENTE\"[^>]* checked", looked);
			string added = browser.Submit(looked, "EENTER.", Fields(Drawn(looked), "vCFEITERETPERCTAXA", "2,5", "vCFEITERETPERCVALSUJRETENCAO", "1000,00", "vCFEITERETPERCVALRETENCAO", "25,00"));
			Assert.Equal("1234", Hidden(added, "vGRIDCFEITERETPERCCODIGO_0001"));
			Assert.Equal("Retencion IRPF", Hidden(added, "vGRIDCFEITERETPERCDESCRICAO_0001"));
			Assert.Matches("^25[.,]00$", Hidden(added, "vGRIDCFEITERETPERCVALRETENCAO_0001"));
			Assert.Equal("1234", Hidden(browser.Get(Link("renvivel035.aspx", "hash9001,R")), "vGRIDCFEITERETPERCCODIGO_0001"));

			string removed = browser.Submit(added, "EVEXCLUIR.CLICK.", Fields(Drawn(added), "_EventRowId", "0001"));
			Assert.Equal(200, browser.Status);
			Assert.DoesNotContain("vGRIDCFEITERETPERCCODIGO_0001", removed);
		}
	}
}
