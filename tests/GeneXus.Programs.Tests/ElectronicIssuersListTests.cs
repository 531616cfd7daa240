/*
 * Seeds seven electronic issuers and exercises the issuers list: its filters by RUT, status and
 * start date, its pager, its row link and its import button. The import button depends on the DGI
 * status in galrorio, and the test seeds the minimal row that status needs.
 */
using System;
using System.Linq;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The electronic issuers list (pelnora016), which the control panel's "Emisores Electrónicos" link opens, as a logged administrator.</summary>
	public class ElectronicIssuersListTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ElectronicIssuersListTests(WebProgramSite site)
		{
			this.site = site;
			// Acme is active and started in 2024. Beta is inactive and started in 2025. Each
			// filter below separates these two.
			site.Db.Execute("INSERT INTO tnuc016 (reccodigo, recruc, rectipolayout, recativo, recrazsocial, recemail, recfchinicio, recwsvurl) VALUES " +
				"(1, '211111110019', 1, 'S', 'Acme SA', 'acme@example.com', '2024-03-01', 'https://acme.example.com/ws'), " +
				"(2, '212222220017', 1, 'N', 'Beta SRL', 'beta@example.com', '2025-07-15', '') ON CONFLICT DO NOTHING");
			// generate_series adds issuers 3 to 7, named 'Emisor n', with RUC '21900000000'
			// followed by n (n = 3 gives 219000000003). That makes seven rows, more than one page
			// of five.
			site.Db.Execute("INSERT INTO tnuc016 (reccodigo, recruc, rectipolayout, recativo, recrazsocial) SELECT n, '21900000000' || n, 1, 'S', 'Emisor ' || n FROM generate_series(3, 7) n ON CONFLICT DO NOTHING");
		}

		[Fact]
		public void TheListShowsTheIssuersAndSearchesThemByRutAndStatus()
		{
			WebProgramSite.Browser browser = site.LoggedUser(30, "eva@example.com", "Eva");
			string list = browser.Get("pelnora016.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Emisores Electr", list);
			Assert.Contains("Acme SA", list);
			Assert.Contains("Beta SRL", list);
			Assert.Contains("01/03/2024", list);
			Assert.Contains("registro(s)", list);
			Assert.Contains("Volver", list);

			// The text 2122 occurs in Beta's RUC (212222220017) but not in Acme's.
			string found = browser.Submit(list, "EENTER.", "vFILTRORUC", "2122");
			Assert.Contains("Beta SRL", found);
			Assert.DoesNotContain("Acme SA", found);
			// Status S keeps the active Acme and drops Beta, whose status is N.
			found = browser.Submit(list, "EENTER.", "vFILTRORECATIVO", "S");
			Assert.Contains("Acme SA", found);
			Assert.DoesNotContain("Beta SRL", found);
			// A start-date range keeps the issuers that began in it.
			found = browser.Submit(list, "EENTER.", "vFILLINIDATE", "01/01/2025", "vFILLFINDATE", "31/12/2025");
			Assert.Contains("Beta SRL", found);
			Assert.DoesNotContain("Acme SA", found);
		}

		[Fact]
		public void ThePagerMovesThroughTheIssuersAPageAtATime()
		{
			WebProgramSite.Browser browser = site.LoggedUser(31, "ivo@example.com", "Ivo");
			// With a page size of 5 and seven issuers, the first page shows Acme through Emisor 5
			// but not Emisor 6.
			string first = browser.Submit(browser.Get("pelnora016.aspx"), "EVMOSTRANDO2.CLICK.", "vMOSTRANDO2", "5");
			Assert.Contains("Acme SA", first);
			Assert.Contains("Emisor 5", first);
			Assert.DoesNotContain("Emisor 6", first);
			// The grid's first-record and end-of-file values are posted back from the first page,
			// so the next page continues after it with the last two issuers.
			string next = browser.Submit(first, "E'PROXIMO'.", "vMOSTRANDO2", "5", "GRDDADOS_Rows", "5",
				"GRDDADOS_nFirstRecordOnPage", Hidden(first, "GRDDADOS_nFirstRecordOnPage"), "GRDDADOS_nEOF", Hidden(first, "GRDDADOS_nEOF"));
			Assert.Contains("Emisor 6", next);
			Assert.Contains("Emisor 7", next);
			Assert.DoesNotContain("Acme SA", next);
		}

		[Fact]
		public void ARowOpensTheIssuerAndImportIsRefusedWhileTheTaxOfficeIsInMaintenance()
		{
			WebProgramSite.Browser browser = site.LoggedUser(32, "ana@example.com", "Ana");
			string list = browser.Get("pelnora016.aspx");
			// Clicking row 0001's RUC posts that row's fields and its row hash, and the server
			// redirects to the issuer page.
			browser.Submit(list, "ERECRUC.CLICK.0001", "RECCODIGO_0001", "1", "RECRUC_0001", "211111110019", "RECEMAIL_0001", "acme@example.com", "hsh_66_0001", Hidden(list, "hsh_66_0001"));
			Assert.StartsWith("tnuc016.aspx?", browser.Location);

			// Reads the name and data type of every NOT NULL column of galrorio, so a minimal row
			// can be built whatever columns it has.
			string[][] required = site.Db.Read("SELECT column_name, data_type FROM information_schema.columns WHERE table_name = 'galrorio' AND is_nullable = 'NO'").Select(c => c.Split('|')).ToArray();
			// Each required column gets '' if it is a character or text column, '2000-01-01' if it
			// is a date or timestamp, and 1 for anything else.
			site.Db.Execute("INSERT INTO galrorio (" + string.Join(", ", required.Select(c => c[0])) + ") VALUES (" +
				string.Join(", ", required.Select(c => c[1].Contains("char") || c[1] == "text" ? "''" : c[1].StartsWith("timestamp") || c[1] == "date" ? "'2000-01-01'" : "1")) + ") ON CONFLICT DO NOTHING");
			// DGI status 2 blocks the import with the maintenance message. Status 1, set further
			// down, lets the page reference pelnora017.
			site.Db.Execute("UPDATE galrorio SET parstatusdgi = 2");
			string page = System.Net.WebUtility.HtmlDecode(browser.Submit(list, "E'IMPORTAR'."));
			Assert.Contains("DGI en mantenimiento", page);
			Assert.DoesNotContain("pelnora017.aspx", page);
			site.Db.Execute("UPDATE galrorio SET parstatusdgi = 1");
			page = browser.Submit(list, "E'IMPORTAR'.");
			Assert.DoesNotContain("DGI en mantenimiento", System.Net.WebUtility.HtmlDecode(page));
			Assert.Contains("pelnora017.aspx", page);
		}
	}
}
