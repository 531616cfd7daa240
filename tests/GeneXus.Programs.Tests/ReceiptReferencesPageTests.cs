using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>renvivel063, as renvivel031's 'DoBotaoLinhasProd' opens it for the receipt being entered.</summary>
	public class ReceiptReferencesPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceiptReferencesPageTests(WebProgramSite site) => this.site = site;

		/// <summary>The page's drawn inputs (name, value), its event, state and unticked boxes aside, to post back as a browser does.</summary>
		static string[] Drawn(string page)
		{
			var fields = new System.Collections.Generic.List<string>();
			foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(page, "<input [^>]*name=\"([^\"]+)\"[^>]* value=\"([^\"]*)\""))
				if (m.Groups[1].Value != "_EventName" && m.Groups[1].Value != "GXState" && !(m.Value.Contains("type=\"checkbox\"") && !m.Value.Contains(" checked")))
					fields.AddRange(new[] { m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value) });
			return fields.ToArray();
		}

		const string References = "SELECT cfereftipdoc, cferefnro FROM tcfe001refer WHERE empcodigo = 1 AND cfetipo = 111 AND cfeserie = 'B' AND cfenumero = 9801";

		[Fact]
		public void AReceiptBeingEnteredListsTheIssuedReceiptsOfItsTypeAndReferencesTheTickedOne()
		{
			// The draft (status 9) opened from the home page's list, which keeps it in the session under its hash.
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfercprazsocial,cfedatemiss,cfensu,cfetottipmoeda,cfetotmntpagar", 1m, (short)111, "B", 9801, (short)9, "Cliente Nota", DateTime.Today, 3m, "UYU", 10m);
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfercprazsocial,cfedatemiss,cfetotmntpagar", 1m, (short)111, "B", 9811, (short)5, "Cliente Referido", DateTime.Today, 150.5m);
			Browser browser = site.LoggedUser(9801, "refer98@example.com", "Refer");
			string home = browser.Get("pelnora130.aspx");
			string today = DateTime.Today.ToString("dd/MM/yyyy");
			var row = new GeneXus.Utils.GXProperties();
			row.Add("hshsalt", "hsh_826_0001PELNORA130");
			row.Add("AuxCFEStatusGrid", " 9");
			row.Add("AuxCFETipoGrid", "111");
			string rowHash = GeneXus.Encryption.Crypto.GetEncryptedHash(row.ToString(), GeneXus.Encryption.Crypto.GetSiteKey());
			browser.Submit(home, "E'DETALHES'.0001", Fields(Drawn(home), "vAUXCFESTATUSGRID_0001", "9", "vAUXCFETIPOGRID_0001", "111", "vCFESERIEGRID_0001", "B", "vCFENUMEROGRID_0001", "9801",
				"vCFEDATEMISSGRID_0001", today, "vCFEDATASSINATURAGRID_0001", today, "hsh_826_0001", rowHash));
			Assert.StartsWith("renvivel031.aspx", browser.Location);
			string link = Parameters(browser.Location);
			string hash = link.Substring("renvivel031.aspx".Length, link.Length - "renvivel031.aspx".Length - 6);

			// The entry's link: the draft's type, series, number and hash. The week's e-Facturas of the company are listed in their key's order.
			string page = browser.Get(Link("renvivel063.aspx", "111,B,9801," + hash));
			Assert.Equal(200, browser.Status);
			Assert.Contains("<title>Referenciar CFE Digitação</title>", WebUtility.HtmlDecode(page));
			Assert.Equal("Cliente Referido", Hidden(page, "CTLCFERCPRAZSOCIAL1_0002"));
			Assert.Equal("9811", Hidden(page, "CTLCFENUMERO1_0002"));
			Assert.Equal("2", Hidden(page, "vTOTALREGISTORS"));

			// Referencing with none ticked: pcfe143's own message, and nothing is saved.
			string none = WebUtility.HtmlDecode(browser.Submit(page, "E'IMPORTARREFERENCIAR'.", Drawn(page)));
			Assert.Contains("Ningún CFE fue seleccionado.", none);
			Assert.Empty(site.Db.Read(References));

			// Ticking the row keeps it in the session's choice (the search that follows, 'ACAO', stands in no part and says so).
			string ticked = browser.Submit(page, "ECTLSELECIONADO1.CLICK.0002", Fields(Drawn(page), "CTLSELECIONADO1_0002", "true"));
			Assert.Contains("'ACAO' stands in no part", WebUtility.HtmlDecode(ticked));
			// Referencing the ticked receipt saves it as the draft's reference.
			browser.Submit(ticked, "E'IMPORTARREFERENCIAR'.", Fields(Drawn(ticked), "CTLSELECIONADO1_0002", "true"));
			Assert.Equal(new[] { "111|9811" }, site.Db.Read(References));
		}

		/// <summary>pdig002, the page's search, counts the company's received documents (TENT001) of the status asked
		/// for, as it lists them, also when the receipts already chosen come in its input.</summary>
		[Fact]
		public void TheReceivedDocumentsSearchCountsTheStatusAskedFor()
		{
			site.Branch(1, "Demo", "210000000012", "Casa Central", "S");
			const string cols = "empruc,entrutemi,enttipo,entserie,entnumero,entestrespuesta,entfchemis,entrcprazsocial";
			site.Db.Row("tent001", cols, "210000000012", "219999990015", (short)111, "R", 9821, (short)1, DateTime.Today, "Demo");
			site.Db.Row("tent001", cols, "210000000012", "219999990015", (short)111, "R", 9822, (short)2, DateTime.Today, "Demo");
			var context = site.Context();
			var search = new SdtSDTDIG002Entrada(context);
			search.gxTpr_Empcodigo = 1;
			search.gxTpr_Dados.gxTpr_Orgiemcomprovante = "R";
			search.gxTpr_Dados.gxTpr_Cfeserie = "R";
			search.gxTpr_Dados.gxTpr_Cfestatus = 1;
			new pdig002(context).execute(search, 1, out SdtSDTDIG002Saida found, out long count);
			Assert.Equal(1, found.gxTpr_Cfes.Count);
			Assert.Equal(1L, count);

			// The receipts already chosen passed in the input rather than read from the database.
			search.gxTpr_Dados.gxTpr_Sdtdig006entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Empcodigo = 1;
			new pdig002(context).execute(search, 1, out found, out count);
			Assert.Equal(1, found.gxTpr_Cfes.Count);
			Assert.Equal(1L, count);
		}
	}
}
