using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>Issues 30-31's pages of parts 144-369, each as its menu or link reaches it.</summary>
	public class Web69Tests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web69Tests(WebProgramSite site) => this.site = site;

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

		/// <summary>The fields as the page drew them, (name, value) pairs.</summary>
		static string[] Drawn(string page, params string[] names) =>
			System.Linq.Enumerable.ToArray(System.Linq.Enumerable.SelectMany(names, n => new[] { n, WebProgramSite.Hidden(page, n) }));

	}
}
