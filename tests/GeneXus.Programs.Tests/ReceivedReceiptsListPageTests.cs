/*
 * Checks the received receipts' list. Rows are inserted straight into tent001 and the page is
 * fetched as the logged-in user. The search event is then posted with the fields copied from the
 * drawn page plus filter values. A second test stores saved filters in the user's preferences
 * before the page is first drawn, and checks the list still shows the company's receipt.
 */
using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The received receipts' list (norvato), as the master page's menu reaches it.</summary>
	public class ReceivedReceiptsListPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceivedReceiptsListPageTests(WebProgramSite site) => this.site = site;

		/// <summary>CFE Recibidos (norvato, the master page's menu entry): the company's received documents imported in
		/// the last month in its grid; Buscar ('PESQUISAR') with a type keeps the documents of that type; a start date
		/// after the end date gets the page's own message.</summary>
		[Fact]
		public void TheReceivedReceiptsListFiltersByTypeAndChecksTheDates()
		{
			WebProgramSite.Browser browser = site.LoggedUser(741, "rec741@example.com", "Rita");
			// Three rows come from one VALUES list, each varying the company RUT e, the type t and
			// the number n. The number also goes into the issuer name 'Emisora ' || n, which the
			// checks look for. now() and current_date keep the rows within the last month. Number
			// 7413 belongs to another company.
			site.Db.Execute("INSERT INTO tent001 (empruc, entrutemi, enttipo, entserie, entnumero, entcoddgisucursal, entestsobre, entestado, entestrespuesta, entnsu, entcaeid, entcaenroini, entcaenrofim, entcaefchvencimiento, entfchhorfirma, entfchemis, entperdesde, entperhasta, entmntbruto, entfmapago, entfchvencimiento, enttiptraslado, entemirazsocial, enteminomcomercial, entemigiroemis, entemitelefono, entemitelefono2, entemicorreo, enteminomsucursal, entemidomfiscal, entemiciudad, entemidepartamento, entrcptipdocumento, entrcpcodpais, entrcpnrodocumento, entrcprazsocial, entrcpdireccion, entrcpciudad, entrcpdepartamento, entrcpcodpostal, enttottipmoneda, enttottipcambio, enttotmntnogravado, enttotmntexpoyasim, enttotmntimppercibido, enttotmntivasuspenso, enttotmntnetoivatasamin, enttotmntnetoivatasabasica, enttotmntnetoivaotra, enttotivatasamin, enttotivatasabasica, enttotmntivatasamin, enttotmntivatasabasica, enttotmntivaotra, enttotmnttotal, enttotmnttotretenido, enttotmntcreditofiscal, enttotmntnofacturable, enttotmntpagar, entadenda, entestrespondido, entdtahraimportacao) " +
				"SELECT e, '219999990015', t, 'A', n, 1, 'AS', 5, 3, n, 1, 1, 1000, '2030-01-01', now(), current_date, '1753-01-01', '1753-01-01', 0, 1, current_date, 0, 'Emisora ' || n, 'Emisora', '', '', '', 'emisora@example.com', '', '', '', '', 2, 'UY', e, 'Receptora', '', '', '', 0, 'UYU', 1, 0, 0, 0, 0, 0, 0, 0, 10, 22, 0, 0, 0, 100, 0, 0, 0, 100, '', 0, now() " +
				"FROM (VALUES ('210000000012', 111, 7411), ('210000000012', 101, 7412), ('219999999999', 111, 7413)) AS v(e, t, n) ON CONFLICT DO NOTHING");
			string page = browser.Get("norvato.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("<title>CFE Recibidos</title>", page);
			Assert.Contains("Emisora 7411", page);
			Assert.Contains("Emisora 7412", page);
			Assert.DoesNotContain("Emisora 7413", page);

			// Only these five fields are copied from the drawn page; the rest of the form is not
			// posted.
			string[] drawn = Drawn(page, "vDATAINICIAL", "vDATAFINAL", "vTOTALPAGINAS", "vISVEIODAMESMATELA", "hsh");
			// Date filter 2, ten rows per page, page 1. Both searches below build on these values.
			string[] filters = WebProgramSite.Fields(drawn, "vTIPODTAFILTRO", "2", "vMOSTRANDO2", "10", "vPAGATUAL", "1");
			// Type 111 keeps 7411 and drops 7412, which has type 101.
			string facturas = browser.Submit(page, "E'PESQUISAR'.", WebProgramSite.Fields(filters, "vENTTIPO", "111"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Emisora 7411", facturas);
			Assert.DoesNotContain("Emisora 7412", facturas);

			// A start of tomorrow and an end of today, written as dd/MM/yyyy.
			string wrong = browser.Submit(page, "E'PESQUISAR'.", WebProgramSite.Fields(filters, "vDATAINICIAL", DateTime.Today.AddDays(1).ToString("dd/MM/yyyy"), "vDATAFINAL", DateTime.Today.ToString("dd/MM/yyyy")));
			Assert.Contains("Fecha Inicial no puede ser mayor que Fecha Final.", wrong);
		}

		/// <summary>CFE Recibidos with the user's saved filters (preference 6, as pnuc108 keeps them) stored before the
		/// page size was saved: the list is drawn with the default of 50 rows per page.</summary>
		[Fact]
		public void TheReceivedReceiptsListTakesSavedFiltersWithoutAPageSize()
		{
			WebProgramSite.Browser browser = site.LoggedUser(742, "rec742@example.com", "Rita");
			// The values go in by column position for user 742, with preference 6. The JSON's
			// Filtros has no page size entry, which is the case this test covers.
			site.Db.Execute("INSERT INTO tnuc002preferencias VALUES (742, 1, 6, '{\"Filtros\":{\"TipoDtaFiltro\":2,\"CFERecebidoOrdenacao\":1},\"Outros\":{}}') ON CONFLICT DO NOTHING");
			// One row for the company, issued today, so the list has a receipt to show under the
			// saved filters.
			site.Db.Execute("INSERT INTO tent001 (empruc, entrutemi, enttipo, entserie, entnumero, entcoddgisucursal, entestsobre, entestado, entestrespuesta, entnsu, entcaeid, entcaenroini, entcaenrofim, entcaefchvencimiento, entfchhorfirma, entfchemis, entperdesde, entperhasta, entmntbruto, entfmapago, entfchvencimiento, enttiptraslado, entemirazsocial, enteminomcomercial, entemigiroemis, entemitelefono, entemitelefono2, entemicorreo, enteminomsucursal, entemidomfiscal, entemiciudad, entemidepartamento, entrcptipdocumento, entrcpcodpais, entrcpnrodocumento, entrcprazsocial, entrcpdireccion, entrcpciudad, entrcpdepartamento, entrcpcodpostal, enttottipmoneda, enttottipcambio, enttotmntnogravado, enttotmntexpoyasim, enttotmntimppercibido, enttotmntivasuspenso, enttotmntnetoivatasamin, enttotmntnetoivatasabasica, enttotmntnetoivaotra, enttotivatasamin, enttotivatasabasica, enttotmntivatasamin, enttotmntivatasabasica, enttotmntivaotra, enttotmnttotal, enttotmnttotretenido, enttotmntcreditofiscal, enttotmntnofacturable, enttotmntpagar, entadenda, entestrespondido, entdtahraimportacao) " +
				"VALUES ('210000000012', '219999990015', 111, 'A', 7421, 1, 'AS', 5, 3, 7421, 1, 1, 1000, '2030-01-01', now(), current_date, '1753-01-01', '1753-01-01', 0, 1, current_date, 0, 'Emisora 7421', 'Emisora', '', '', '', 'emisora@example.com', '', '', '', '', 2, 'UY', '210000000012', 'Receptora', '', '', '', 0, 'UYU', 1, 0, 0, 0, 0, 0, 0, 0, 10, 22, 0, 0, 0, 100, 0, 0, 0, 100, '', 0, now()) ON CONFLICT DO NOTHING");
			string page = browser.Get("norvato.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Emisora 7421", page);
		}

		/// <summary>The fields as the page drew them, (name, value) pairs.</summary>
		static string[] Drawn(string page, params string[] names) =>
			System.Linq.Enumerable.ToArray(System.Linq.Enumerable.SelectMany(names, n => new[] { n, WebProgramSite.Hidden(page, n) }));
	}
}
