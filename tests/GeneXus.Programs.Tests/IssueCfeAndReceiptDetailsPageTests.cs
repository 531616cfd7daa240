using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>358's renvivel028 (Emitir CFE) and 215's renvivel002 (a receipt's details), built with their missing pieces, as the menu, their own parameters and the home page's rows open them.</summary>
	public class IssueCfeAndReceiptDetailsPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public IssueCfeAndReceiptDetailsPageTests(WebProgramSite site) => this.site = site;

		/// <summary>The page's CAE kinds (pnuc678) on a database whose range table is missing: no kinds, and the failure's code 930 is logged under PNUC678.</summary>
		[Fact]
		public void AFailedCaeRangeLookupIsLogged()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("galrorio", "parcodigo,partipodorravia", 1, (short)1);
				db.Row("tnuc007", "empcodigo,empruc", 1m, "211111110018");
				db.Execute("DROP TABLE tcae001");
				new pnuc678().execute(1, 111, out bool more, out GeneXus.Utils.GxSimpleCollection<short> kinds);
				Assert.False(more);
				Assert.Empty(kinds);
				Assert.Equal(new[] { "930|PNUC678" }, db.Read("SELECT logerrcodigo, trim(logobj) FROM tnuc010"));
			}
		}

		[Fact]
		public void TheMenusEmitirCfeOffersTheReceiptTypesAndAChosenTypeStopsAtTheLicenceCheck()
		{
			Browser browser = site.LoggedUser(6301, "emitir@example.com", "Emilia");
			// The master page's menu entry: company 0, the session's type, no series, number or hash.
			string page = browser.Get(Link("renvivel028.aspx", "0,0,,0,"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("<title>Emitir CFE</title>", page);
			Assert.Contains("id=\"BTNEFACTURA\"", page);
			Assert.Contains("Nota de Crédito de e-Factura", WebUtility.HtmlDecode(page));
			// e-Factura: the branch has no licence, so the licence check (plic023) refuses before any number is taken.
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "E'BTNEFACTURA'.", "vETAPA", "1"));
			Assert.Contains("La licencia no corresponde a esta sucursal! Solicite licencia y intente nuevamente.", answer);
			Assert.Null(browser.Location);
		}

		[Fact]
		public void ACreditNotesReferencesListTheCompanysReceiptsOfTheWeekAndBuscarFiltersThem()
		{
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfercprazsocial,cfedatemiss,cfetotmntpagar", 1m, (short)111, "A", 6311, (short)5, "Cliente Uno", DateTime.Today, 150.5m);
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfercprazsocial,cfedatemiss,cfetotmntpagar", 1m, (short)111, "A", 6312, (short)5, "Otro Cliente", DateTime.Today, 20m);
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfercprazsocial,cfedatemiss,cfetotmntpagar", 1m, (short)112, "A", 6313, (short)5, "Cliente Nota", DateTime.Today, 7m);
			Browser browser = site.LoggedUser(6302, "referencias@example.com", "Rita");
			// Opened for a credit note of e-Factura (company, type, series, number): step 2, the receipts of its type of this week.
			string page = browser.Get(Link("renvivel028.aspx", "1,112,A,9,"));
			Assert.Equal(200, browser.Status);
			Assert.Equal("2", Hidden(page, "vETAPA"));
			Assert.Equal("Cliente Nota", Hidden(page, "CTLCFERCPRAZSOCIAL1_0001"));
			Assert.DoesNotContain("Cliente Uno", page);
			// Buscar (BUTTON17) with the e-Factura type and part of the receiver's name.
			string found = browser.Submit(page, "E'BUTTON17'.", "vETAPA", "2", "vCFETIPO", "111", "vCFERCPRAZSOCIAL", "Cliente U", "vFILTRODATA", "1",
				"vDATAINI", Hidden(page, "vDATAINI"), "vDATAFIM", Hidden(page, "vDATAFIM"), "vPAGATUAL", "1");
			Assert.Equal("Cliente Uno", Hidden(found, "CTLCFERCPRAZSOCIAL1_0001"));
			Assert.Equal("6311", Hidden(found, "CTLCFENUMERO1_0001"));
			Assert.DoesNotContain("Otro Cliente", found);
			Assert.Equal("1", Hidden(found, "vTOTALREGISTORS"));
		}

		[Fact]
		public void AReceiptsDetailsShowItsActionsATabLoadsItsComponentAndADebitNoteWithoutCaeGivesTheSupportLink()
		{
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfeempruc,cfercprazsocial,cfedatemiss,cfetotmntpagar", 1m, (short)111, "A", 6321, (short)5, "210000000012", "Cliente Detalle", DateTime.Today, 99m);
			Browser browser = site.LoggedUser(6303, "detalles@example.com", "Dora");
			// The home page's row link: the issuer's RUC, type, series, number and whether to show the replies.
			string page = browser.Get(Link("renvivel002.aspx", "210000000012,111,A,6321,false"));
			Assert.Equal(200, browser.Status);
			string shown = WebUtility.HtmlDecode(page);
			Assert.Contains("Detalles del CFE [e-Factura - Serie: A - Numero:    6321]", shown);
			Assert.Contains("Reenviar XML al receptor", shown);
			Assert.Contains("Generar Recibo Electrónico", shown);
			// The issuer's tab: its caption marked active and its component (renvivel004, which stands in no part) named in W0045.
			string tab = browser.Submit(page, "E'EMISOR'.", "vCFESTATUS", Hidden(page, "vCFESTATUS"), "vTEMACESSO_DIGITACAO", Hidden(page, "vTEMACESSO_DIGITACAO"), "hsh", Hidden(page, "hsh"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("item_aba_detalhes ativo\"><div class=\"borda_laranja_topo\"></div>Emisor", WebUtility.HtmlDecode(tab));
			Assert.Equal("RENVIVEL004", Hidden(tab, "W0045"));
			// Debit note: no CAE range gives the new receipt a number, and the RUC's support link for action 3 comes with the message.
			site.Db.Execute("INSERT INTO tnuc007rutnotificacoes (empruc, empnotacao, empnotmodo, empnotsuportelink) VALUES ('210000000012', 3, 1, 'https://soporte.example/cae') ON CONFLICT DO NOTHING");
			string note = WebUtility.HtmlDecode(browser.Submit(page, "E'GERARNOTADEBITO'.", "vCFESTATUS", Hidden(page, "vCFESTATUS"), "vTEMACESSO_DIGITACAO", Hidden(page, "vTEMACESSO_DIGITACAO"), "hsh", Hidden(page, "hsh")));
			Assert.Contains("CFE rechazado por falta de CAE. Consulte los logs o para acceder al soporte, haga", note);
			Assert.Contains("href=https://soporte.example/cae", note);
		}
	}
}
