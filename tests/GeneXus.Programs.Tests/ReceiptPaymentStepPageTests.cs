using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The payment step of a draft receipt's entry (valvalia), as the program reaches it, logged in as an administrator of company 1.</summary>
	public class ReceiptPaymentStepPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceiptPaymentStepPageTests(WebProgramSite site) => this.site = site;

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
		public void ThePaymentStepOfADraftReceiptAddsItsPaymentsAndAsksForAMethod()
		{
			// A draft receipt (status 9) of the company, opened from the home page's list as its Detalles link does.
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfercprazsocial,cfedatemiss,cfensu,cfetottipmoeda,cfetotmntpagar", 1m, (short)101, "A", 7701, (short)9, "Cliente Pago", System.DateTime.Today, 3m, "UYU", 250m);
			Browser browser = site.LoggedUser(7701, "pago357@example.com", "Pago");
			string home = browser.Get("pelnora130.aspx");
			string today = System.DateTime.Today.ToString("dd/MM/yyyy");
			// The row as the list draws a draft: its status and type signed with the row's salt.
			var row = new GeneXus.Utils.GXProperties();
			row.Add("hshsalt", "hsh_826_0001PELNORA130");
			row.Add("AuxCFEStatusGrid", " 9");
			row.Add("AuxCFETipoGrid", "101");
			string rowHash = GeneXus.Encryption.Crypto.GetEncryptedHash(row.ToString(), GeneXus.Encryption.Crypto.GetSiteKey());
			browser.Submit(home, "E'DETALHES'.0001", Fields(Drawn(home), "vAUXCFESTATUSGRID_0001", "9", "vAUXCFETIPOGRID_0001", "101", "vCFESERIEGRID_0001", "A", "vCFENUMEROGRID_0001", "7701",
				"vCFEDATEMISSGRID_0001", today, "vCFEDATASSINATURAGRID_0001", today, "hsh_826_0001", rowHash));
			Assert.StartsWith("renvivel031.aspx", browser.Location);
			string link = Parameters(browser.Location);
			string hash = link.Substring("renvivel031.aspx".Length, link.Length - "renvivel031.aspx".Length - 6);

			// The entry's payment step, as renvivel031 links it with the receipt's hash.
			string page = browser.Get(Link("valvalia.aspx", hash));
			Assert.Equal(200, browser.Status);
			string text = WebUtility.HtmlDecode(page);
			Assert.Contains("Medios de pago", text);
			Assert.Contains("3. Medio de Pago", text);
			Assert.Equal("A", Hidden(page, "vCFESERIE"));
			Assert.Equal("7701", Hidden(page, "vCFENUMERO"));

			// Agregar with no method chosen: the page's own message; with one, the grid lists it and the added amount.
			Assert.Contains("Seleccione el medio de pago a ser agregado.", WebUtility.HtmlDecode(browser.Submit(page, "E'ADICIONAR'.", Fields(Drawn(page), "vCFEMEIOPAGDESCRICAO", "", "vCFEMEIOPAGVALOR", "100,00"))));
			string added = browser.Submit(page, "E'ADICIONAR'.", Fields(Drawn(page), "vCFEMEIOPAGDESCRICAO", "Efectivo", "vCFEMEIOPAGVALOR", "100,00"));
			Assert.Equal("Efectivo", Hidden(added, "CTLCFEMEIOPAGDESCRICAO_0001"));
			Assert.Matches("^100[.,]00$", Hidden(added, "vVALORADICIONADO"));

			// Without the entry in the session the page sends the user back to the home page's list.
			Browser other = site.LoggedUser(7702, "pago358@example.com", "Otro");
			other.Get(Link("valvalia.aspx", hash));
			Assert.StartsWith("pelnora130.aspx", other.Location);
		}
	}
}
