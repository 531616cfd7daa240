using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The page renvivel031, the receipt's entry that the home page's Detalles of a draft opens.</summary>
	public class ReceiptEntryPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceiptEntryPageTests(WebProgramSite site) => this.site = site;

		/// <summary>The page's drawn inputs (name, value), its event, state and unticked boxes aside, to post back as a browser does.</summary>
		static string[] Drawn(string page)
		{
			var fields = new System.Collections.Generic.List<string>();
			foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(page, "<input [^>]*name=\"([^\"]+)\"[^>]* value=\"([^\"]*)\""))
				if (m.Groups[1].Value != "_EventName" && m.Groups[1].Value != "GXState" && !(m.Value.Contains("type=\"checkbox\"") && !m.Value.Contains(" checked")))
					fields.AddRange(new[] { m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value) });
			foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(page, "<select [^>]*name=\"([^\"]+)\"[^>]*>(.*?)</select>", System.Text.RegularExpressions.RegexOptions.Singleline))
			{
				var chosen = System.Text.RegularExpressions.Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\"[^>]* selected");
				fields.AddRange(new[] { m.Groups[1].Value, chosen.Success ? WebUtility.HtmlDecode(chosen.Groups[1].Value) : "" });
			}
			return fields.ToArray();
		}

		/// <summary>The value drawn in the input of that name.</summary>
		static string Input(string page, string name)
		{
			var m = System.Text.RegularExpressions.Regex.Match(page, "<input [^>]*name=\"" + name + "\"[^>]* value=\"([^\"]*)\"");
			return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
		}

		[Fact]
		public void ADraftOpensWithItsHeaderAndSavesItsGeneralTab()
		{
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfercprazsocial,cfedatemiss,cfensu,cfetottipmoeda,cfetotmntpagar", 1m, (short)111, "B", 3101, (short)9, "Cliente Digitado", DateTime.Today, 3m, "UYU", 10m);
			Browser browser = site.LoggedUser(3101, "digita113@example.com", "Digita");
			string home = browser.Get("pelnora130.aspx");
			string today = DateTime.Today.ToString("dd/MM/yyyy");
			var row = new GeneXus.Utils.GXProperties();
			row.Add("hshsalt", "hsh_826_0001PELNORA130");
			row.Add("AuxCFEStatusGrid", " 9");
			row.Add("AuxCFETipoGrid", "111");
			string rowHash = GeneXus.Encryption.Crypto.GetEncryptedHash(row.ToString(), GeneXus.Encryption.Crypto.GetSiteKey());
			browser.Submit(home, "E'DETALHES'.0001", Fields(Drawn(home), "vAUXCFESTATUSGRID_0001", "9", "vAUXCFETIPOGRID_0001", "111", "vCFESERIEGRID_0001", "B", "vCFENUMEROGRID_0001", "3101",
				"vCFEDATEMISSGRID_0001", today, "vCFEDATASSINATURAGRID_0001", today, "hsh_826_0001", rowHash));
			Assert.StartsWith("renvivel031.aspx", browser.Location);

			// The draft's header as pdig017 reads it: its number, series and receiver.
			string page = browser.Get(browser.Location);
			Assert.Equal(200, browser.Status);
			Assert.Equal("3101", Input(page, "vCFENUMERO"));
			Assert.Equal("B", Input(page, "vCFESERIE"));
			Assert.Contains("Todos los campos están correctamente completados.", WebUtility.HtmlDecode(page));

			// A due date that is no date: the page's own message, and nothing is saved.
			string wrong = browser.Submit(page, "E'ATUALIZAR GUIA GERAL'.", Fields(Drawn(page), "vCFEDTAVENCIMENTO", "31/02/2026", "vCFEINFADICIONAL", "Entrega en depósito"));
			Assert.Contains("<span class=\"gx-error-message\">GXM_faildate</span>", wrong);
			Assert.Equal(new[] { "|3101" }, site.Db.Read("SELECT COALESCE(cfeinfadicional, ''), cfenumero FROM tcfe001 WHERE empcodigo = 1 AND cfetipo = 111 AND cfeserie = 'B' AND cfenumero = 3101"));

			// Saving the general tab writes its fields into the draft (pdig018).
			string due = DateTime.Today.AddDays(30).ToString("dd/MM/yyyy");
			browser.Submit(page, "E'ATUALIZAR GUIA GERAL'.", Fields(Drawn(page), "vCFEDTAVENCIMENTO", due, "vCFEINFADICIONAL", "Entrega en depósito"));
			Assert.Equal(new[] { "Entrega en depósito|" + DateTime.Today.AddDays(30).ToString("yyyy-MM-dd") },
				site.Db.Read("SELECT cfeinfadicional, to_char(cfedtavencimento, 'YYYY-MM-DD') FROM tcfe001 WHERE empcodigo = 1 AND cfetipo = 111 AND cfeserie = 'B' AND cfenumero = 3101"));
		}

		[Fact]
		public void TheBarcodeStepStoresTheDraftsBarcodeAndTheCompanysLastCasa()
		{
			site.Branch(1, "Demo", "210000000012", "Casa Central", "S");
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero", 1m, (short)111, "B", 3102);
			// The barcode step (pcfe103) writes the receipt's barcode and the company's last casa and company code.
			var context = site.Context();
			var barcode = new SdtSDTDadosCodigoBarra(context);
			barcode.gxTpr_Cfecodbarcasa = "A";
			barcode.gxTpr_Cfecodbarcodempresa = "123";
			barcode.gxTpr_Cfecodbarfchvencimiento = new DateTime(2026, 5, 4);
			new pcfe103(context).execute(1, 111, "B", 3102, barcode, out string error);
			Assert.Equal("", error);
			Assert.Equal(new[] { "A|123" }, site.Db.Read("SELECT cfecodbarcasa, cfecodbarcodempresa FROM tcfe001 WHERE empcodigo = 1 AND cfetipo = 111 AND cfeserie = 'B' AND cfenumero = 3102"));
			Assert.Equal(new[] { "A|123" }, site.Db.Read("SELECT empultcodbarcasa, empultcodbarcodempresa FROM tnuc007 WHERE empcodigo = 1"));
		}

		[Fact]
		public void SavingTheSubtotalsKeepsTheReceiptLockedUntilItsLinesAreWritten()
		{
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero", 1m, (short)111, "B", 3103);
			// The subtotals' save (pdig025) with two lines.
			var context = site.Context();
			var entrada = new SdtSDTDIG025Entrada(context);
			entrada.gxTpr_Dados.gxTpr_Empcodigo = 1;
			entrada.gxTpr_Dados.gxTpr_Cfetipo = 111;
			entrada.gxTpr_Dados.gxTpr_Cfeserie = "B";
			entrada.gxTpr_Dados.gxTpr_Cfenumero = 3103;
			foreach (string description in new[] { "Envases", "Servicios" })
			{
				var line = new SdtSDTDIG025Entrada_Dados_CFESubTotItem(context);
				line.gxTpr_Cfesubtotdescricao = description;
				line.gxTpr_Cfesubtotvalor = 10m;
				entrada.gxTpr_Dados.gxTpr_Cfesubtot.Add(line, 0);
			}
			// Another save of the same receipt, not yet committed, holds its second line, so pdig025 waits at that line.
			bool receiptFree = true;
			string error;
			using (var other = new Npgsql.NpgsqlConnection(ProgramDatabase.Server + site.Db.Name))
			{
				other.Open();
				var open = other.BeginTransaction();
				new Npgsql.NpgsqlCommand("INSERT INTO tcfe001subtot (empcodigo, cfetipo, cfeserie, cfenumero, cfesubtotseq, cfesubtotnumero, cfesubtotdescricao, cfesubtotordem, cfesubtotvalor) VALUES (1, 111, 'B', 3103, 2, 0, 'Otro', 2, 5)", other, open).ExecuteNonQuery();
				var probe = new System.Threading.Thread(() =>
				{
					// While pdig025 waits, whether the receipt's row can be locked by another save; then the other save is dropped.
					for (int i = 0; i < 100 && site.Db.Read("SELECT count(*), 0 FROM pg_stat_activity WHERE datname = current_database() AND wait_event_type = 'Lock'")[0] == "0|0"; i++)
						System.Threading.Thread.Sleep(100);
					try { site.Db.Execute("SELECT 1 FROM tcfe001 WHERE empcodigo = 1 AND cfetipo = 111 AND cfeserie = 'B' AND cfenumero = 3103 FOR UPDATE NOWAIT"); }
					catch (Npgsql.PostgresException e) when (e.SqlState == "55P03") { receiptFree = false; }
					open.Rollback();
				});
				probe.Start();
				new pdig025(context).execute(entrada, out error);
				probe.Join();
			}
			Assert.Equal("", error);
			Assert.False(receiptFree);
			Assert.Equal(new[] { "1|Envases", "2|Servicios" }, site.Db.Read("SELECT cfesubtotseq, cfesubtotdescricao FROM tcfe001subtot WHERE empcodigo = 1 AND cfetipo = 111 AND cfeserie = 'B' AND cfenumero = 3103 ORDER BY cfesubtotseq"));
		}
	}
}
