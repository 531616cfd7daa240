using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>358's renvivel028 (Emitir CFE), built with its missing pieces (issue 31), as the menu and its own parameters open it.</summary>
	public class Web63Tests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web63Tests(WebProgramSite site) => this.site = site;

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
			Assert.Contains("¡La licencia no corresponde a esta sucursal! Solicite licencia y intente nuevamente.", answer);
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
			string found = browser.Submit(page, "E'BUTTON17'.", "vETAPA", "2", "vCFETIPO", "111", "vCFERCPRAZSOCIAL", "Cliente", "vFILTRODATA", "1",
				"vDATAINI", Hidden(page, "vDATAINI"), "vDATAFIM", Hidden(page, "vDATAFIM"), "vPAGATUAL", "1");
			Assert.Equal("Cliente Uno", Hidden(found, "CTLCFERCPRAZSOCIAL1_0001"));
			Assert.Equal("6311", Hidden(found, "CTLCFENUMERO1_0001"));
			Assert.DoesNotContain("Otro Cliente", found);
			Assert.Equal("1", Hidden(found, "vTOTALREGISTORS"));
		}
	}
}
