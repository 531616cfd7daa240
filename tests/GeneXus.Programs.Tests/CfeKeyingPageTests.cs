using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The page renvivel029 (Digitación de CFE), as renvivel031's links reach it with a draft's hash, logged in as an administrator of company 1.</summary>
	public class CfeKeyingPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CfeKeyingPageTests(WebProgramSite site) => this.site = site;

		/// <summary>The page's drawn inputs (name, value), its event and state aside, to post back as a browser does.</summary>
		static string[] Drawn(string page)
		{
			var fields = new System.Collections.Generic.List<string>();
			foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(page, "<input [^>]*name=\"([^\"]+)\"[^>]* value=\"([^\"]*)\""))
				if (m.Groups[1].Value != "_EventName" && m.Groups[1].Value != "GXState")
					fields.AddRange(new[] { m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value) });
			return fields.ToArray();
		}

		[Fact]
		public void ADraftsItemsEntryShowsTheReceiptAndChecksAnItemsBillingIndicator()
		{
			// A draft receipt (status 9), opened from the home page's list with Detalles, which keeps its entry in the session.
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfercprazsocial,cfedatemiss,cfensu,cfetottipmoeda,cfetotmntpagar", 1m, (short)101, "A", 11401, (short)9, "Cliente Items", System.DateTime.Today, 3m, "UYU", 250m);
			Browser browser = site.LoggedUser(11401, "items029@example.com", "Items");
			string home = browser.Get("pelnora130.aspx");
			string today = System.DateTime.Today.ToString("dd/MM/yyyy");
			var row = new GeneXus.Utils.GXProperties();
			row.Add("hshsalt", "hsh_826_0001PELNORA130");
			row.Add("AuxCFEStatusGrid", " 9");
			row.Add("AuxCFETipoGrid", "101");
			string rowHash = GeneXus.Encryption.Crypto.GetEncryptedHash(row.ToString(), GeneXus.Encryption.Crypto.GetSiteKey());
			browser.Submit(home, "E'DETALHES'.0001", Fields(Drawn(home), "vAUXCFESTATUSGRID_0001", "9", "vAUXCFETIPOGRID_0001", "101", "vCFESERIEGRID_0001", "A", "vCFENUMEROGRID_0001", "11401",
				"vCFEDATEMISSGRID_0001", today, "vCFEDATASSINATURAGRID_0001", today, "hsh_826_0001", rowHash));
			string link = Parameters(browser.Location);
			string hash = link.Substring("renvivel031.aspx".Length, link.Length - "renvivel031.aspx".Length - 6);

			// The items' entry, as renvivel031 links it with the receipt's hash.
			string page = browser.Get(Link("renvivel029.aspx", hash));
			Assert.Equal(200, browser.Status);
			string text = WebUtility.HtmlDecode(page);
			Assert.Contains("<title>Digitación de CFE</title>", text);
			Assert.Equal("A", Hidden(page, "vCFESERIE"));
			Assert.Equal("11401", Hidden(page, "vCFENUMERO"));
			Assert.Equal(today, Hidden(page, "vCFEDATEMISS"));
			// Start and Refresh call S122, which stands in no version: the page says so.
			Assert.Contains("renvivel029: the routine S122 stands in no part; the event stops here", text);

			// The add-item ('NOVO PRODUTO') with no billing indicator: the page's own message.
			string[] entered = { "vISEFACTURA", "", "vISEREMITO", "", "vISERESGUARDO", "", "vCFEITENOME", "Tornillo", "vCFEITEQUANTIDADE", "2", "vCFEITEVALUNITARIO", "10,00", "vCFEITEVALITEM", "20,00", "vCFEITEUNIMEDIDA", "Unidad" };
			string wrong = browser.Submit(page, "E'NOVO PRODUTO'.", Fields(Fields(Drawn(page), entered), "vCFEITEINDFATURACAO", "0"));
			Assert.Contains("¡Es obligatorio informar el Indicador de facturación para el item!", WebUtility.HtmlDecode(wrong));
			Assert.DoesNotContain("vAUXCFEITENOME_0001", wrong);
			// With the basic rate, the item goes into the grid with its total.
			string added = browser.Submit(page, "E'NOVO PRODUTO'.", Fields(Fields(Drawn(page), entered), "vCFEITEINDFATURACAO", "3"));
			Assert.Equal(200, browser.Status);
			Assert.Equal("Tornillo", Hidden(added, "vAUXCFEITENOME_0001"));
			Assert.Matches("^20[.,]00$", Hidden(added, "CTLCFEITEVALITEM1_0001"));
			// Confirm (ENTER) stops at its first routine, S222, which stands in no version.
			string confirmed = browser.Submit(added, "EENTER.", Fields(Drawn(added), "vISEFACTURA", "", "vISEREMITO", "", "vISERESGUARDO", ""));
			Assert.Contains("renvivel029: the routine S222 stands in no part; the event stops here", WebUtility.HtmlDecode(confirmed));
		}
	}
}
