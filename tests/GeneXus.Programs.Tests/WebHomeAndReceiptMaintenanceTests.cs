using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The DorraVia Web home page and the receipts' maintenance, each as its menu or address reaches it.</summary>
	public class WebHomeAndReceiptMaintenanceTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public WebHomeAndReceiptMaintenanceTests(WebProgramSite site) => this.site = site;

		/// <summary>The DorraVia Web home page (hweb006, the master page's Inicio): today's receipts of the company
		/// in its grid (an older one and another company's left out); the e-Factura tick, posted with Enter, keeps
		/// the e-Facturas alone; a date that can't be read gets the page's own message.</summary>
		[Fact]
		public void TheHomePageListsTodaysReceiptsAndFiltersThemByKind()
		{
			WebProgramSite.Browser browser = site.LoggedUser(691, "web691@example.com", "Wanda");
			site.Db.Execute("INSERT INTO tweb001 (webempruc, webcfetipo, webcfeserie, webcfenumero, webempcoddgisucursal, webempcodigo, webcfefchemision, webcfefchenvio, webcfercprazsocial, webcfetotmntpagar, webcfeestado, webcfeprocesamiento) VALUES " +
				"('210000000012', 111, 'A', 6901, 1, 1, @p0, @p0, 'Cliente Factura', 150.5, 5, 2), ('210000000012', 101, 'B', 6902, 1, 1, @p0, @p0, 'Cliente Ticket', 20, 5, 2), " +
				"('210000000012', 111, 'A', 6903, 1, 1, '2020-01-02', '2020-01-02', 'Cliente Viejo', 1, 5, 2), ('219999999999', 111, 'A', 6904, 1, 2, @p0, @p0, 'Otra Empresa', 1, 5, 2) ON CONFLICT DO NOTHING",
				DateTime.Today);
			string page = browser.Get("hweb006.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Comprobantes fiscales", page);
			Assert.Contains("Cliente Factura", page);
			Assert.Contains("Cliente Ticket", page);
			Assert.DoesNotContain("Cliente Viejo", page);
			Assert.DoesNotContain("Otra Empresa", page);

			string[] drawn = Drawn(page, "vDATAINI", "vDATAFIM", "vEMPCODIGO", "vMOSTRANDO2", "GRID1_Rows", "nRC_GXsfl_403");
			string facturas = browser.Submit(page, "EENTER.", WebProgramSite.Fields(drawn, "vFILTRO_TPCOMPROVANTE_EFACTURA_TELA", "true"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Cliente Factura", facturas);
			Assert.DoesNotContain("Cliente Ticket", facturas);

			string wrong = browser.Submit(page, "EENTER.", WebProgramSite.Fields(drawn, "vDATAINI", "99/99/99"));
			Assert.Contains("<span class=\"gx-error-message\">GXM_faildate</span>", wrong);
		}

		/// <summary>The receipts' maintenance (alnoren, opened by its address: no menu links to it): Buscar lists the
		/// company's receipts of the type, series and range; the new status, posted for the ticked row with
		/// 'CAMBIARSTATUS', is saved for that receipt alone, unless it is already authorised or annulled; a range over
		/// 1.000 gets the page's own message.</summary>
		[Fact]
		public void TheMaintenanceListsTheRangeAndChangesTheTickedReceiptsStatus()
		{
			WebProgramSite.Browser browser = site.LoggedUser(692, "mnt692@example.com", "Mario");
			site.Db.Execute("INSERT INTO tcfe001 (empcodigo, cfetipo, cfeserie, cfenumero, cfenumreferencia, cfeempruc, cfeempcoddgisucursal, cfestatus, cfeprocessamento, caeseq, cfedatassinatura, cfedatemiss, cfeperdesde, cfeperhasta, cfemntbruto, cfefmapagamento, cfedtavencimento, cfetiptranslado, cfeemirazsocial, cfeeminomcomercial, cfeemigiroemis, cfeemitelefone, cfeemitelefone2, cfeemiemail, cfeeminomsucursal, cfeemidomfiscal, cfeemicidade, cfeemidepartamento, cfercpcoddorravia, cfercprazsocial, cfercpendereco, cfercpcidade, cfercpdepartamento, cfercpcodpostal, cfercpemail, cfetottipmoeda, cfetottipcambio, cfetotmntnaogravado, cfetotmntexportacao, cfetotmntimppercebido, cfetotmntivasuspenso, cfetotmntivaminima, cfetotmntivabasica, cfetotmntivaoutra, cfetotivataxminima, cfetotivataxbasica, cfetotivaminima, cfetotivabasica, cfetotivaoutra, cfetotmnttotal, cfetotmnttotretido, cfetotmntnaofaturavel, cfetotmntpagar, cfeadenda, cfeefectivo, cfepesototal, cfecambio, cfeacimaui, cfeidemissor, cfestatusacuse, cfeimportarcbd, cfeorigem, cfewebsincronizar, cfetpooperacion, cfedatinclusao, cfetotmntgrid) " +
				"SELECT 1, 111, 'M', n, 0, '210000000012', 0, 2, 1, 0, current_date, current_date, '1753-01-01', '1753-01-01', 0, 1, current_date, 0, 'Demo', 'Demo', '', '', '', '', '', '', '', '', 0, 'Receptor ' || n, '', '', '', 0, '', 'UYU', 1, 0, 0, 0, 0, 0, 0, 0, 10, 22, 0, 0, 0, 100 * n, 0, 0, 100 * n, '', 0, 0, 0, 'N', 0, 0, 'N', 2, 0, 1, now(), 100 * n " +
				"FROM (VALUES (6921), (6922), (6925)) AS v(n) ON CONFLICT DO NOTHING");
			string page = browser.Get("alnoren.aspx");
			Assert.Equal(200, browser.Status);
			string[] search = WebProgramSite.Fields(Drawn(page, "hsh", "vTOTALPAGINAS", "vMOSTRANDO2"),
				"vFILCFETIPO", "111", "vFILCFESERIE", "M", "vFILCFENUMEROINICIAL", "6921", "vFILCFENUMEROFINAL", "6922");
			string found = browser.Submit(page, "E'BUSCAR'.", search);
			Assert.Contains("Receptor 6921", found);
			Assert.Contains("Receptor 6922", found);
			Assert.DoesNotContain("Receptor 6925", found);

			string[] rows = Drawn(found, "hsh", "vTOTALPAGINAS", "nRC_GXsfl_85", "vGRIDCFETIPO_0001", "vGRIDCFESERIE_0001", "vGRIDCFENUMERO_0001", "vGRIDCFEDATEMISS_0001", "vGRIDCFEDATASSINATURA_0001", "vCFETIPO_0001", "vCFESTATUS_0001", "hsh_85_0001",
				"vGRIDCFETIPO_0002", "vGRIDCFESERIE_0002", "vGRIDCFENUMERO_0002", "vGRIDCFEDATEMISS_0002", "vGRIDCFEDATASSINATURA_0002", "vCFETIPO_0002", "vCFESTATUS_0002", "hsh_85_0002");
			string changed = browser.Submit(found, "E'CAMBIARSTATUS'.", WebProgramSite.Fields(search, WebProgramSite.Fields(rows, "vISCFESELECIONADO_0001", "true", "vNOVOCFESTATUS", "5")));
			Assert.Equal(200, browser.Status);
			Assert.Equal(new[] { "6921|5", "6922|2", "6925|2" }, site.Db.Read("SELECT cfenumero, cfestatus FROM tcfe001 WHERE cfeserie = 'M' ORDER BY 1"));

			// The receipt now authorised, ticked again for another status, is left as it is, and the page says so.
			string[] alone = WebProgramSite.Fields(search, "vFILCFENUMEROFINAL", "6921");
			string again = browser.Submit(page, "E'BUSCAR'.", alone);
			string[] row = Drawn(again, "hsh", "vTOTALPAGINAS", "nRC_GXsfl_85", "vGRIDCFETIPO_0001", "vGRIDCFESERIE_0001", "vGRIDCFENUMERO_0001", "vGRIDCFEDATEMISS_0001", "vGRIDCFEDATASSINATURA_0001", "vCFETIPO_0001", "vCFESTATUS_0001", "hsh_85_0001");
			string kept = System.Net.WebUtility.HtmlDecode(browser.Submit(again, "E'CAMBIARSTATUS'.", WebProgramSite.Fields(alone, WebProgramSite.Fields(row, "vISCFESELECIONADO_0001", "true", "vNOVOCFESTATUS", "2"))));
			Assert.Contains("CFE(s) no actualizados pues ya estaban con el estado AUTORIZADO y/o ANULADO", kept);
			Assert.Equal(new[] { "6921|5", "6922|2", "6925|2" }, site.Db.Read("SELECT cfenumero, cfestatus FROM tcfe001 WHERE cfeserie = 'M' ORDER BY 1"));

			string wide = System.Net.WebUtility.HtmlDecode(browser.Submit(page, "E'BUSCAR'.", WebProgramSite.Fields(search, "vFILCFENUMEROFINAL", "9999")));
			Assert.Contains("La busca supera el rango máximo de CFE permitido", wide);
		}

		/// <summary>The fields as the page drew them, (name, value) pairs.</summary>
		static string[] Drawn(string page, params string[] names) =>
			System.Linq.Enumerable.ToArray(System.Linq.Enumerable.SelectMany(names, n => new[] { n, WebProgramSite.Hidden(page, n) }));

	}
}
