/*
 * Tests the web service list over six seeded rows: opening it from the control panel, searching,
 * keeping the search in the session, paging, and the links each kind of service gets. Search and
 * paging posts carry vISVEIODAMESMATELA true and the paging fields of the page they answer.
 */
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The list of web services (pelnora024), opened from the control panel by a logged administrator.</summary>
	public class WebServicesListTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public WebServicesListTests(WebProgramSite site)
		{
			this.site = site;
			// Two DGI services, a signing one (type 3), a migration one (type 6), the web portal (code 9) and another.
			site.Db.Execute("INSERT INTO tnuc011 (wsvcodigo, wsvambiente, wsvprotocolo, wsvservidor, wsvurlbase, wsvdescricao, wsvtipo, wsvdireccion, wsvwebprotocol, wsvtimeout) VALUES " +
				"(1, 3, 1, 'efactura.dgi.gub.uy', 'ws_efactura', 'DGI Recepcion', 1, 'https://efactura.dgi.gub.uy/ws', 1, 30), " +
				"(2, 1, 1, 'efactura.dgi.gub.uy', 'ws_consultas', 'DGI Consultas', 1, 'https://efactura.dgi.gub.uy/consultas', 2, 30), " +
				"(3, 3, 0, 'firma.local', 'FirmaCFE', 'Firma local', 3, 'http://firma.local/FirmaCFE', 1, NULL), " +
				"(6, 3, 1, 'migrate.local', 'migrate', 'Migrate', 6, 'http://migrate.local/ws', 1, NULL), " +
				"(9, 3, 1, 'portal.local', 'portal', 'Portal web', 2, 'http://portal.local/', 1, NULL), " +
				"(10, 2, 1, 'otro.local', 'otro', 'Otro servicio', 7, 'http://otro.local/ws', 2, 60) ON CONFLICT DO NOTHING");
		}

		[Fact]
		public void TheControlPanelOpensTheListWhoseSearchReadsTheServicesAndIsKept()
		{
			Browser browser = site.LoggedUser(311, "ws@example.com", "Wanda");
			// The control panel's WEBSERVICES event only redirects, so the list is fetched on its
			// own.
			browser.Submit(browser.Get("pelnora020.aspx"), "E'WEBSERVICES'.");
			Assert.Equal("pelnora024.aspx", browser.Location);
			string list = browser.Get("pelnora024.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Lista de Web Services", list);
			Assert.Contains("DGI Recepcion", list);
			Assert.Contains("Portal web", list);
			// All six seeded rows are counted.
			Assert.Equal("6", Hidden(list, "vTOTALREGISTORS"));

			// The description filter keeps services 1 and 2. Environment 3 then drops service 2,
			// whose environment is 1, leaving one record.
			string found = browser.Submit(list, "EENTER.", "vWSVDESCRICAO", "DGI", "vWSVAMBIENTE", "3", "vMOSTRANDO2", "50", "vISVEIODAMESMATELA", "true");
			Assert.Contains("DGI Recepcion", found);
			Assert.DoesNotContain("DGI Consultas", found);
			Assert.DoesNotContain("Firma local", found);
			Assert.Equal("1", Hidden(found, "vTOTALREGISTORS"));
			// The search is kept in the session: the list opens again with it.
			string again = browser.Get("pelnora024.aspx");
			Assert.Equal("DGI", Hidden(again, "vWSVDESCRICAO"));
			Assert.DoesNotContain("Portal web", again);

			// NOVO is posted from the first, unfiltered page.
			browser.Submit(list, "E'NOVO'.");
			Assert.StartsWith("tnuc011.aspx?", browser.Location);
		}

		[Fact]
		public void TheListPagesThroughTheServices()
		{
			Browser browser = site.LoggedUser(313, "ws3@example.com", "Wilma");
			// At five rows a page, ordered by code, codes 1, 2, 3, 6 and 9 fill the first page and
			// code 10 falls to the second. Six rows give 2 pages.
			string first = browser.Submit(browser.Get("pelnora024.aspx"), "EVMOSTRANDO2.CLICK.", "vMOSTRANDO2", "5", "vISVEIODAMESMATELA", "true");
			Assert.Contains("Portal web", first);
			Assert.DoesNotContain("Otro servicio", first);
			Assert.Equal("2", Hidden(first, "vTOTALPAGINAS"));
			// The next page starts at offset 5, the sixth row, leaving only the service with code
			// 10.
			string next = browser.Submit(first, "E'PROXIMO'.", "vMOSTRANDO2", "5", "vISVEIODAMESMATELA", "true",
				"GRDDADOS_nFirstRecordOnPage", Hidden(first, "GRDDADOS_nFirstRecordOnPage"), "GRDDADOS_nEOF", Hidden(first, "GRDDADOS_nEOF"), "GRDDADOS_Rows", "5");
			Assert.Contains("Otro servicio", next);
			Assert.DoesNotContain("Portal web", next);
			Assert.Equal("5", Hidden(next, "GRDDADOS_nFirstRecordOnPage"));
		}

		[Fact]
		public void SigningServicesHaveNoLinksAndMigrationOnesAreEditedOnlyInTheCloud()
		{
			Browser browser = site.LoggedUser(312, "ws2@example.com", "Walter");
			string list = browser.Get("pelnora024.aspx");
			// Signing services (type 3) get the unavailable open link, and migration services
			// (type 6) get the unavailable edit. The communication check is matched by a prefix
			// that stops before its accented letter, so its encoding does not matter.
			Assert.Contains("Abrir URL indisponible", list);
			Assert.Contains("Probar comunicaci", list);
			Assert.Contains("Editar indisponible", list);
			// The portal's address opens with the link of its own page appended.
			Assert.Contains("http://portal.local/apfir001.aspx", list);
		}
	}
}
