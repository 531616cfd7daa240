/*
 * Checks the interchange billing page opened by administrators. It covers the month's totals per
 * partner, the search by period and partner with paging, the activations list and the two workbook
 * exports. It also checks that a post whose signed page count was altered is refused. Each test
 * seeds a partner with encrypted billing records for its own year and month. Because the data is
 * shared, the periods differ between tests so that their rows do not mix.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The interchange billing page (dralevex.aspx), opened from the control panel by an administrator.</summary>
	public class InterchangeBillingPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public InterchangeBillingPageTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A partner and its billing records of the month: each an origin (A..E sent, others received) and a quantity, both encrypted with the record's salt.</summary>
		void Billing(string partner, string name, int year, int month, params (string origin, int qty)[] records)
		{
			site.Db.Execute("INSERT INTO tnuc035 (socsequencial, socclavesocio, socruc, socrazaosocial, socativo, socclienteidbmscore, soccontafaturamentoidbmscore) " +
				"VALUES ((SELECT COALESCE(MAX(socsequencial), 0) + 1 FROM tnuc035), @p0, '210000000012', @p1, 'S', 0, 0)", partner, name);
			pnuc397 crypt = new pnuc397(site.Context());
			foreach ((string origin, int qty) in records)
			{
				// Each record gets a fresh salt, and both its origin and its quantity are
				// encrypted with that same salt, which is stored next to them.
				string salt = Guid.NewGuid().ToString("N");
				crypt.gxep_sencrypt(salt, origin, out string encryptedOrigin);
				crypt.gxep_sencrypt(salt, qty.ToString(), out string encryptedQty);
				site.Db.Execute("INSERT INTO tnuc053 (bilintsequencial, bilintruc, bilintparceiro, bilinttipodorravia, bilintano, bilintmes, bilintorigem, bilintqtd, bilintsalt) " +
					"VALUES ((SELECT COALESCE(MAX(bilintsequencial), 0) + 1 FROM tnuc053), '210000000012', @p0, 2, @p1, @p2, @p3, @p4, @p5)", partner, year, month, encryptedOrigin, encryptedQty, salt);
			}
		}

		/// <summary>The filters as the page's form posts them (kind 1 billing, 2 activations), with the page count it signed.</summary>
		static string[] Filters(string page, int year, int month, string partner = "", int pageSize = 10, int current = 1, int kind = 1) => new[] {
			"vTIPOFATURACAO", kind.ToString(), "vBILINTANO", year.ToString(), "vBILINTMES", month.ToString(), "vBILINTPARCEIRO", partner,
			"vMOSTRANDO2", pageSize.ToString(), "vPAGATUAL", current.ToString(), "vTOTALPAGINAS", Hidden(page, "vTOTALPAGINAS"), "hsh", Hidden(page, "hsh") };

		/// <summary>The partner names of the grid's rows, in order.</summary>
		static string[] Partners(string page) =>
			Regex.Matches(page, "name=\"vGRIDPARCEIRO_\\d{4}\" value=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();

		[Fact]
		public void TheMonthsBillingShowsEachPartnersSentReceivedAndTotal()
		{
			// The page opens on the current month, so these records are dated now to appear
			// without a search.
			DateTime now = DateTime.Now;
			// A..E are sent documents, F..I and R (and anything else) received ones.
			Billing("SOC-ALFA", "Socio Alfa", now.Year, now.Month, ("A", 40), ("F", 10), ("R", 5));
			Browser browser = site.LoggedUser(341, "facturacion@example.com", "Fabio");
			string page = browser.Get("dralevex.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("TXBCABECALHO2", page);
			Assert.Equal(new[] { "Socio Alfa" }, Partners(page));
			Assert.Equal("SOC-ALFA", Hidden(page, "vGRIDCHAVEPARCEIRO_0001"));
			// Sent is A's 40; received is F's 10 plus R's 5, giving 15; the total is 40 + 15 = 55.
			Assert.Equal("40", Hidden(page, "vGRIDQTDEMITIDO_0001"));
			Assert.Equal("15", Hidden(page, "vGRIDQTDRECEBIDO_0001"));
			Assert.Equal("55", Hidden(page, "vGRIDTOTAL_0001"));
		}

		[Fact]
		public void TheSearchReadsTheChosenPeriodAndPartnerAndPagesTheRows()
		{
			// Partner Beta i has i sent documents (B) and 1 received one (G), so its total is i +
			// 1.
			for (int i = 1; i <= 6; i++)
				Billing("SOC-B" + i, "Socio Beta " + i, 2021, 3, ("B", i), ("G", 1));
			// A partner with no records in the period is left out of the list.
			Billing("SOC-GAMA", "Socio Gama", 2021, 4, ("A", 9));
			Browser browser = site.LoggedUser(342, "busqueda@example.com", "Bruno");
			string page = browser.Get("dralevex.aspx");
			// Six partners with a page size of 5 make 2 pages: five rows on the first, one on the
			// second.
			page = browser.Submit(page, "E'PRIMEIRO'.", Filters(page, 2021, 3, pageSize: 5));
			Assert.Equal(new[] { "Socio Beta 1", "Socio Beta 2", "Socio Beta 3", "Socio Beta 4", "Socio Beta 5" }, Partners(page));
			Assert.Equal("2", Hidden(page, "vTOTALPAGINAS"));
			Assert.Equal("6", Hidden(page, "vTOTALREGISTROS"));
			page = browser.Submit(page, "E'PROXIMO'.", Filters(page, 2021, 3, pageSize: 5));
			Assert.Equal(new[] { "Socio Beta 6" }, Partners(page));
			// Beta 6's total is 6 sent plus 1 received, giving 7.
			Assert.Equal("7", Hidden(page, "vGRIDTOTAL_0001"));
			// Filtering on SOC-B4 from page 2 leaves the single matching partner.
			page = browser.Submit(page, "E'PRIMEIRO'.", Filters(page, 2021, 3, "SOC-B4", 5, 2));
			Assert.Equal(new[] { "Socio Beta 4" }, Partners(page));
		}

		[Fact]
		public void TheActivationsListTheTaxpayersActivatedInTheMonthWithTheirBranchesPartner()
		{
			// Zeta has no billing records; it only supplies the partner name for the activation
			// row.
			Billing("SOC-ZETA", "Socio Zeta", 2017, 1);
			site.Branch(34, "Zeta", "219999999019", "Casa Central", "S");
			// The product row's partner key ties company 34 (RUC 219999999019) to SOC-ZETA.
			site.Db.Execute("INSERT INTO tnuc007produtos (empcodigo, procodigo, empchvcript, empdadrelevantes, emplic, empambiente, empchaveparceiro, empstatuslicenca, emplicmigradainhouse) VALUES (34, 1, '', '', '', 1, 'SOC-ZETA', '', 0)");
			// Cloud (not in-house) activations of the synchronization extension (3): one in August, one in September.
			site.Db.Execute("INSERT INTO extensionesactivaciones (extseq, extentchave, extentestado, extentinhouse) VALUES (3, '219999999019', 'A', 0), (3, '219999999027', 'A', 0)");
			site.Db.Execute("INSERT INTO extensionesactivacioneshist (extseq, extentchave, extenthistseq, extenthistestado, extenthistfecha) VALUES (3, '219999999019', 1, 'A', '2017-08-10'), (3, '219999999027', 1, 'A', '2017-09-10')");
			Browser browser = site.LoggedUser(346, "activaciones@example.com", "Ada");
			string page = browser.Get("dralevex.aspx");
			// Changing the kind to 2 posts the control's change event for August 2017, limited to
			// cloud activations. Only 219999999019 was activated in that month.
			page = browser.Submit(page, "EVTIPOFATURACAO.CONTROLVALUECHANGED.", Filters(page, 2017, 8, kind: 2).Concat(new[] { "vISINHOUSE", "false" }).ToArray());
			Assert.Equal(new[] { "Socio Zeta" }, Partners(page));
			Assert.Equal("219999999019", Hidden(page, "vGRIDRUC_0001"));
			// A cloud activation is labelled "Nube" in the DorraVia type column.
			Assert.Equal("Nube", Hidden(page, "vGRIDSTRTIPODORRAVIA_0001"));
			Assert.Contains("Tipo DorraVia", page);
		}

		[Fact]
		public void ExportWritesTheRowsShownToTheMonthsWorkbook()
		{
			Billing("SOC-DELTA", "Socio Delta", 2019, 7, ("C", 12), ("H", 3));
			Browser browser = site.LoggedUser(343, "exportar@example.com", "Elsa");
			string page = browser.Get("dralevex.aspx");
			page = browser.Submit(page, "E'PRIMEIRO'.", Filters(page, 2019, 7));
			// The export writes the grid rows that the form posts back, so row 1's hidden fields
			// are copied from the shown page.
			string[] row = new[] { "ANO", "PARCEIRO", "CHAVEPARCEIRO", "RUC", "QTDEMITIDO", "QTDRECEBIDO", "TOTAL" }.SelectMany(f => new[] { "vGRID" + f + "_0001", Hidden(page, "vGRID" + f + "_0001") }).ToArray();
			// nRC_GXsfl_66 tells the page that the grid holds one row.
			page = browser.Submit(page, "E'EXPORTAREXCEL'.", Filters(page, 2019, 7).Concat(row).Concat(new[] { "nRC_GXsfl_66", "1" }).ToArray());
			Assert.Contains("<iframe", page);
			// The workbook is offered for download through an iframe pointing at renvivel017.
			Assert.Contains("renvivel017.aspx?", page);
			// The workbook is named by month then year: 7 and 2019.
			using (var book = new ClosedXML.Excel.XLWorkbook(Written("factura_intercambio_7_2019.xlsx")))
			{
				var sheet = book.Worksheets.First();
				// The first data row is row 6: partner, RUC, 12 sent (C), 3 received (H) and 12 +
				// 3 = 15 in total.
				Assert.Equal("Socio Delta", sheet.Cell(6, 1).GetString());
				Assert.Equal("210000000012", sheet.Cell(6, 2).GetString());
				Assert.Equal(12, sheet.Cell(6, 3).GetDouble());
				Assert.Equal(3, sheet.Cell(6, 4).GetDouble());
				Assert.Equal(15, sheet.Cell(6, 5).GetDouble());
			}
		}

		[Fact]
		public void ARowsDetailsWorkbookCountsThePartnersRecordsOfEachKind()
		{
			// Epsilon's records: A 4, two C records of 2 and 1, H 6 and Z 1.
			Billing("SOC-EPSILON", "Socio Epsilon", 2018, 5, ("A", 4), ("C", 2), ("C", 1), ("H", 6), ("Z", 1));
			Browser browser = site.LoggedUser(345, "detalle@example.com", "Dora");
			string page = browser.Get("dralevex.aspx");
			page = browser.Submit(page, "E'PRIMEIRO'.", Filters(page, 2018, 5));
			page = browser.Submit(page, "EVBTNINFORMACIONESEXCEL.CLICK.0001", Filters(page, 2018, 5).Concat(new[] { "vGRIDCHAVEPARCEIRO_0001", "SOC-EPSILON" }).ToArray());
			Assert.Contains("renvivel017.aspx?", page);
			using (var book = new ClosedXML.Excel.XLWorkbook(Written("relatorio_facturacion_intercambio.xlsx")))
			{
				var sheet = book.Worksheets.First();
				Assert.Equal("Socio Epsilon", sheet.Cell(2, 3).GetString());
				// Sent: 4 between companies (A), 3 receipt acknowledgements (C); received: 6 receipt acknowledgements (H), 1 other.
				Assert.Equal(new double[] { 4, 0, 0, 3, 0, 0, 0, 6, 7, 7, 14 }, Enumerable.Range(6, 11).Select(c => sheet.Cell(2, c).GetDouble()));
			}
		}

		/// <summary>The file of this name that the site wrote last (in its temporary storage).</summary>
		string Written(string name) => Directory.GetFiles(site.Folder, name, SearchOption.AllDirectories).OrderByDescending(File.GetLastWriteTimeUtc).First();

		[Fact]
		public void APostWhosePageCountWasChangedIsRefused()
		{
			Browser browser = site.LoggedUser(344, "cambio@example.com", "Carla");
			string page = browser.Get("dralevex.aspx");
			string[] fields = Filters(page, 2020, 1);
			// The page count is replaced after the filters were built, so it no longer matches the
			// hsh signature taken from the page.
			fields[Array.IndexOf(fields, "vTOTALPAGINAS") + 1] = "9";
			string answer = browser.Submit(page, "E'PRIMEIRO'.", fields);
			Assert.Equal(403, browser.Status);
			Assert.Contains("403 Forbidden", answer);
		}
	}
}
