/*
 * Drives two report list pages and an export page over HTTP with the fixture's logged-in browser.
 * Rows are written straight into the omitted and daily report tables, and the pages are fetched.
 * Their events are then posted with small name and value arrays that carry back the page count,
 * hsh and page size the page drew. Results are read from hidden fields named per grid row with a
 * four-digit row suffix. Join adds each post's own filter pairs to such a shared array without
 * changing it.
 */
using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The omitted daily reports (hrpt018) and the daily reports' export (pelnora102), each as its link reaches it, logged in as an administrator of company 1.</summary>
	public class OmittedAndExportedDailyReportsTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public OmittedAndExportedDailyReportsTests(WebProgramSite site) => this.site = site;

		/// <summary>hrpt018: the omitted daily reports (TRPT002Omisos), filtered by RUC; a date that is no date gets the page's message.</summary>
		[Fact]
		public void TheOmittedReportsListShowsTheReportsNotSentAndFiltersThemByRuc()
		{
			// Two different RUTs are written, so the RUT filter has a row to drop.
			site.Db.Row("trpt002omisos", "omirptrucemi,omirptdtaassinatura,omirpterro,omirptdtahoraultimaexecucao,omirptintentos", "210000000018", new DateTime(2026, 11, 2), "Sin respuesta", new DateTime(2026, 11, 3, 8, 30, 0), 3m);
			site.Db.Row("trpt002omisos", "omirptrucemi,omirptdtaassinatura,omirpterro,omirptdtahoraultimaexecucao,omirptintentos", "219999999918", new DateTime(2026, 11, 4), "Rechazado", new DateTime(2026, 11, 5, 9, 0, 0), 1m);
			Browser browser = site.LoggedUser(7801, "omisos018@example.com", "Omisos");
			string page = browser.Get("hrpt018.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Reportes Omissos", WebUtility.HtmlDecode(page));
			Assert.Equal("210000000018", Hidden(page, "vOMIRPTRUCEMI_0001"));
			Assert.Equal("Rechazado", Hidden(page, "vOMIRPTERRO_0002"));
			// vTOTALREGISTORS counts the matching rows across all pages, not only the ones drawn.
			Assert.Equal("2", Hidden(page, "vTOTALREGISTORS"));

			// These pairs are shared by both posts below: the values copied from the page, plus a
			// page size of 5.
			string[] signed = { "vTOTALPAGINAS", Hidden(page, "vTOTALPAGINAS"), "hsh", Hidden(page, "hsh"), "vMOSTRANDO2", "5" };
			string found = browser.Submit(page, "EENTER.", Join(signed, "vFILRUC", "219999999918"));
			Assert.Equal("219999999918", Hidden(found, "vOMIRPTRUCEMI_0001"));
			// The check runs on the whole answer, so the other RUT may appear nowhere, not only
			// nowhere in the grid.
			Assert.DoesNotContain("210000000018", found);
			Assert.Equal("1", Hidden(found, "vTOTALREGISTORS"));

			// An impossible day and month are answered with the message key GXM_faildate inside an
			// error span.
			string wrong = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", Join(signed, "vDATINICIO", "32/13/2026")));
			Assert.Contains("<span class=\"gx-error-message\">GXM_faildate</span>", wrong);
		}

		/// <summary>hrpt018's pager: a page holds the chosen number of reports, the total counts them all, and the next page shows the rest.</summary>
		[Fact]
		public void TheOmittedReportsNextPageShowsTheReportsAfterTheFirstPage()
		{
			// Six rows under one RUT: with 5 rows per page, five fill the first page and the sixth
			// spills onto the second.
			for (int day = 1; day <= 6; day++)
				site.Db.Row("trpt002omisos", "omirptrucemi,omirptdtaassinatura,omirpterro,omirptdtahoraultimaexecucao,omirptintentos", "210000000078", new DateTime(2026, 11, day), "Error " + day, new DateTime(2026, 11, day, 8, 0, 0), 1m);
			Browser browser = site.LoggedUser(7803, "paginas018@example.com", "Paginas");
			string page = browser.Get("hrpt018.aspx");
			string first = browser.Submit(page, "EENTER.", "vTOTALPAGINAS", Hidden(page, "vTOTALPAGINAS"), "hsh", Hidden(page, "hsh"), "vMOSTRANDO2", "5", "vFILRUC", "210000000078");
			Assert.Equal("Error 5", Hidden(first, "vOMIRPTERRO_0005"));
			// Row 0006 reads empty, so the first page stops at five rows while the total still
			// counts six.
			Assert.Equal("", Hidden(first, "vOMIRPTERRO_0006"));
			Assert.Equal("6", Hidden(first, "vTOTALREGISTORS"));

			// Next is posted from page 1 with the same filter and size; the sixth report becomes
			// the second page's first row.
			string next = browser.Submit(first, "E'PROXIMO'.", "vTOTALPAGINAS", Hidden(first, "vTOTALPAGINAS"), "hsh", Hidden(first, "hsh"), "vMOSTRANDO2", "5", "vFILRUC", "210000000078", "vPAGATUAL", "1");
			Assert.Equal("Error 6", Hidden(next, "vOMIRPTERRO_0001"));
		}

		/// <summary>pelnora102: the company's daily reports of the last week; an export with none ticked, and dates the wrong way round, get the page's messages.</summary>
		[Fact]
		public void TheDailyReportsExportListsTheCompanysReportsAndChecksTheSelectionAndTheDates()
		{
			string cols = "rptrucemi,rptdtaassinatura,rptseq,rpttmstassreporte,rptstatus,rptrepcodigo";
			// Dates relative to today keep the rows inside the page's default last-week period
			// whenever the test runs.
			site.Db.Row("trpt001", cols, "210000000012", DateTime.Today.AddDays(-1), 1, DateTime.Now, (short)2, 10201m);
			site.Db.Row("trpt001", cols, "210000000012", DateTime.Today.AddDays(-2), 1, DateTime.Now, (short)2, 10202m);
			Browser browser = site.LoggedUser(7802, "export102@example.com", "Export");
			string page = browser.Get("pelnora102.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Exportación de Reporte Diário", WebUtility.HtmlDecode(page));
			// The report from two days ago is drawn first, ahead of yesterday's.
			Assert.Equal("10202", Hidden(page, "RPTREPCODIGO_0001"));
			Assert.Equal("10201", Hidden(page, "RPTREPCODIGO_0002"));
			Assert.Equal("2", Hidden(page, "vTOTALREGISTROS"));

			// nRC_GXsfl_52 set to 0 posts no grid rows, so the export sees nothing ticked.
			string[] state = { "vDATINICIO", Hidden(page, "vDATINICIO"), "vDATFIM", Hidden(page, "vDATFIM"), "vMOSTRANDO2", "50", "nRC_GXsfl_52", "0" };
			string none = WebUtility.HtmlDecode(browser.Submit(page, "E'EXPORTAR'.", state));
			Assert.Contains("Por favor, seleccione al menos un Reporte Diario", none);

			// The start is today and the end three days earlier, written as dd/MM/yyyy.
			string wrong = WebUtility.HtmlDecode(browser.Submit(page, "E'BUSCAR'.", "vDATINICIO", DateTime.Today.ToString("dd/MM/yyyy"), "vDATFIM", DateTime.Today.AddDays(-3).ToString("dd/MM/yyyy"), "vMOSTRANDO2", "50"));
			Assert.Contains("Ingresar una fecha de inicio menor o igual a la fecha final", wrong);
		}

		/// <summary>
		/// Returns a new array holding first's pairs followed by more's. The shared array stays
		/// unchanged for the next post.
		/// </summary>
		static string[] Join(string[] first, params string[] more)
		{
			string[] all = new string[first.Length + more.Length];
			first.CopyTo(all, 0);
			more.CopyTo(all, first.Length);
			return all;
		}
	}
}
