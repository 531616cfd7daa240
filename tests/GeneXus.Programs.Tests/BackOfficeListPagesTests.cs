/*
 * Drives back-office pages of the web program through the class-wide WebProgramSite fixture as a
 * logged-in user. The tests check that each page answers, that lists show only the logged
 * company's rows, and that the export event writes a spreadsheet holding just those rows.
 * Parameter links are built the way the program builds them, encrypted under the site key, and
 * download links are read back by decrypting them the same way. Rows go straight into the
 * fixture's database through site.Db.Execute, with rows of a second company added alongside to
 * prove the filtering.
 */
using System;
using System.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>Pages of the back office, opened by a logged user of a company: the item list (pelnora054), the partner's companies (pelnora106), the external dashboards (dashextdashboard) and pelnora138.</summary>
	public class BackOfficeListPagesTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public BackOfficeListPagesTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>The spreadsheet that the list's export event writes, from the download link (renvivel017) of its answer.</summary>
		static ClosedXML.Excel.XLWorkbook Exported(string answer)
		{
			// The answer holds a link renvivel017.aspx?<encrypted>. The pattern captures
			// everything after the question mark up to the next double quote.
			string query = System.Text.RegularExpressions.Regex.Match(answer, "renvivel017.aspx\\?([^\"]+)").Groups[1].Value;
			// Decrypting with the site key gives back the page name followed by its
			// comma-separated parameters.
			string parameters = GeneXus.Encryption.Crypto.Decrypt64(query, GeneXus.Encryption.Crypto.GetSiteKey());
			// After the page name is cut off, the first parameter is the escaped path of the
			// written file. Backslashes become forward slashes so the path resolves where '/' is
			// the separator.
			return new ClosedXML.Excel.XLWorkbook(Uri.UnescapeDataString(parameters.Substring("renvivel017.aspx".Length).Split(',')[0]).Replace('\\', '/'));
		}

		/// <summary>The link as the program writes it: "page.aspx?parameters" with the parameters encrypted and checksummed under the site key.</summary>
		static string Link(string page)
		{
			// For "pelnora138.aspx?1" the text is "pelnora138.aspx1", with no question mark
			// between the page and its parameters. A 6-character checksum is appended before
			// encryption, and a page with no question mark is returned unchanged.
			string[] parts = page.Split('?');
			if (parts.Length == 1)
				return page;
			string text = parts[0] + parts[1];
			return parts[0] + "?" + GeneXus.Encryption.Crypto.UriEncrypt64(text + GeneXus.Encryption.Crypto.CheckSum(text, 6), GeneXus.Encryption.Crypto.GetSiteKey());
		}

		[Theory]
		[InlineData("pelnora106.aspx", "<title>Empresas del White Label</title>")]
		[InlineData("dashextdashboard.aspx", "<title>Extensi&#243;n Dashboard</title>")]
		[InlineData("pelnora138.aspx?1", "<title>Historial de solicitud de licencia</title>")]
		[InlineData("pelnora064.aspx", "<title>Tareas Programadas</title>")]
		[InlineData("pelnora076.aspx", "value=\"bea@example.com\"")]
		public void ThePageAnswersALoggedUser(string page, string title)
		{
			WebProgramSite.Browser browser = site.LoggedUser(42, "bea@example.com", "Bea");
			string html = browser.Get(Link(page));
			Assert.Equal(200, browser.Status);
			Assert.Contains(title, html);
		}
	
		[Fact]
		public void TheReplyToReceivedReceiptsSendsBackToTheirListWhenNoneIsSelected()
		{
			WebProgramSite.Browser browser = site.LoggedUser(42, "bea@example.com", "Bea");
			browser.Get("hent022.aspx");
			Assert.Equal("norvato.aspx", browser.Location);
		}

		/// <summary>A user without the alter right of HENT022 (not an administrator, no grant) is sent to the no-access page, not on to the reply.</summary>
		[Fact]
		public void TheReplyToReceivedReceiptsSendsAUserWithoutTheRightToTheNoAccessPage()
		{
			// The first login makes the row for user 3590 that the UPDATE then changes to type
			// 'U'. The request is made under the second login, which takes up the changed type.
			site.LoggedUser(3590, "resp359@example.com", "Rita");
			site.Db.Execute("UPDATE tnuc002 SET usrtipo = 'U' WHERE usrcodigo = 3590");
			WebProgramSite.Browser browser = site.LoggedUser(3590, "resp359@example.com", "Rita");
			browser.Get("hent022.aspx");
			Assert.StartsWith("pelnora004.aspx?", browser.Location);
			// Parameters decrypts the redirect's query: the page name, then the parameters 2 and
			// HENT022.
			Assert.StartsWith("pelnora004.aspx2,HENT022", WebProgramSite.Parameters(browser.Location));
		}

		[Fact]
		public void TheItemListShowsTheCompanysItemsAndExportsThemToASpreadsheet()
		{
			WebProgramSite.Browser browser = site.LoggedUser(42, "bea@example.com", "Bea");
			site.Db.Execute("INSERT INTO tnuc019 (empruc, caditecodigo, caditenome, caditedescricao, caditeageresponsavel, caditeindfaturacao, caditeunimedida, caditevalunitario, caditeqtddecimais) " +
				"VALUES ('210000000012', 7, 'Tornillo', 'TORNILLO 5MM', '', 3, 'N/A', 12.5, 2), ('999999999999', 8, 'Clavo', 'CLAVO', '', 3, 'N/A', 1, 2)");
			string list = browser.Get("pelnora054.aspx");
			Assert.Contains("Tornillo", list);
			Assert.DoesNotContain("Clavo", list);

			// Submit posts the list's form with the E'EXPORTAR'. event, and Exported opens the
			// file that the answer links to.
			using (ClosedXML.Excel.XLWorkbook book = Exported(browser.Submit(list, "E'EXPORTAR'.")))
			{
				ClosedXML.Excel.IXLWorksheet sheet = book.Worksheet(1);
				// Row 1 is the header and row 2 the single item, with the unit value 12.5 in
				// column 4. An empty row 3 shows that the other company's item was not exported.
				Assert.Equal("Nombre", sheet.Cell(1, 1).GetString());
				Assert.Equal("Tornillo", sheet.Cell(2, 1).GetString());
				Assert.Equal(12.5, sheet.Cell(2, 4).GetDouble());
				Assert.True(sheet.Cell(3, 1).IsEmpty());
			}
		}

		[Fact]
		public void TheReceiverListFiltersTheCompanysReceiversAndExportsThem()
		{
			WebProgramSite.Browser browser = site.LoggedUser(42, "bea@example.com", "Bea");
			site.Db.Execute("INSERT INTO tnuc018 (empruc, cadrcpcodigo, cadrcprazsocial, cadrcptipdoc, cadrcpnrodocumento, cadrcpemail) " +
				"VALUES ('210000000012', 1, 'Acme SA', 2, '211111110019', 'acme@example.com'), ('210000000012', 2, 'Beta SRL', 3, '12345672', NULL), ('999999999999', 3, 'Otra', 2, '1', '')");
			string list = browser.Get("pelnora052.aspx");
			Assert.Contains("Acme SA", list);
			Assert.Contains("Beta SRL", list);
			Assert.DoesNotContain("Otra", list);

			// Posting "Ac" in the company-name filter keeps Acme SA and drops Beta SRL.
			string filtered = browser.Submit(list, "EENTER.", "vFILTRORAZSOCIAL", "Ac");
			Assert.Contains("Acme SA", filtered);
			Assert.DoesNotContain("Beta SRL", filtered);

			// The export posts the same filter value, so only Acme's row is written and row 3
			// stays empty.
			using (ClosedXML.Excel.XLWorkbook book = Exported(browser.Submit(filtered, "E'EXPORTAR'.", "vFILTRORAZSOCIAL", "Ac")))
			{
				ClosedXML.Excel.IXLWorksheet sheet = book.Worksheet(1);
				Assert.Contains("acme@example.com", sheet.RangeUsed().Cells().Select(c => c.GetString()));
				Assert.True(sheet.Cell(3, 1).IsEmpty());
			}
		}
	}
}
