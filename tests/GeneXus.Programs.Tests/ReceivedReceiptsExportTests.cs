/*
 * Exercises the received receipts' export page. Rows are inserted into tent001 with dates relative
 * to today, and the page is fetched and HtmlDecoded. Events are then posted back with every input
 * the page drew, collected by Drawn, and Fields replaces single values by name.
 */
using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The page pelnora104, Exportación de CFE Recibidos, at its address.</summary>
	public class ReceivedReceiptsExportTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceivedReceiptsExportTests(WebProgramSite site) => this.site = site;

		/// <summary>The page's drawn inputs (name, value), its event, state and unticked boxes aside, to post back as a browser does.</summary>
		static string[] Drawn(string page)
		{
			// The pattern needs name before value in the tag, so an input drawn value first is not
			// collected. _EventName and GXState are left out, unticked checkboxes are dropped as a
			// browser would, and values are HtmlDecoded.
			var fields = new System.Collections.Generic.List<string>();
			foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(page, "<input [^>]*name=\"([^\"]+)\"[^>]* value=\"([^\"]*)\""))
				if (m.Groups[1].Value != "_EventName" && m.Groups[1].Value != "GXState" && !(m.Value.Contains("type=\"checkbox\"") && !m.Value.Contains(" checked")))
					fields.AddRange(new[] { m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value) });
			return fields.ToArray();
		}

		/// <summary>pelnora104: the company's received receipts of the last week, filtered by number; Exportar says its event stands in no version.</summary>
		[Fact]
		public void TheReceivedReceiptsExportListsTheWeeksReceiptsAndFiltersThem()
		{
			string cols = "empruc,entrutemi,enttipo,entserie,entnumero,entemirazsocial,entfchemis,entfchhorfirma,entestsobre";
			// Two rows fall within the week, one is thirty days old, and one belongs to another
			// company, so the list must show exactly two.
			site.Db.Row("tent001", cols, "210000000012", "211190000011", (short)111, "A", 11901, "Emisor Uno", DateTime.Today.AddDays(-1), DateTime.Today.AddDays(-1), "AS");
			site.Db.Row("tent001", cols, "210000000012", "211190000011", (short)111, "A", 11902, "Emisor Dos", DateTime.Today.AddDays(-2), DateTime.Today.AddDays(-2), "AS");
			site.Db.Row("tent001", cols, "210000000012", "211190000011", (short)111, "A", 11903, "Emisor Viejo", DateTime.Today.AddDays(-30), DateTime.Today.AddDays(-30), "AS");
			site.Db.Row("tent001", cols, "219999990015", "211190000011", (short)111, "A", 11904, "Otra Empresa", DateTime.Today.AddDays(-1), DateTime.Today.AddDays(-1), "AS");
			Browser browser = site.LoggedUser(11901, "export104@example.com", "Export");
			string page = WebUtility.HtmlDecode(browser.Get("pelnora104.aspx"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Exportación de CFE Recibidos", page);
			Assert.Contains("Emisor Uno", page);
			Assert.Contains("Emisor Dos", page);
			Assert.DoesNotContain("Emisor Viejo", page);
			Assert.DoesNotContain("Otra Empresa", page);
			// The count in the button shows only the company's two rows inside the period were
			// taken.
			Assert.Contains("Exportar Todos (2)", page);

			// Every drawn input is posted, with only the number filter changed to 11902.
			string found = WebUtility.HtmlDecode(browser.Submit(page, "E'BUSCAR'.", Fields(Drawn(page), "vENTNUMERO", "11902")));
			Assert.Contains("Emisor Dos", found);
			Assert.DoesNotContain("Emisor Uno", found);

			string export = WebUtility.HtmlDecode(browser.Submit(page, "E'EXPORTAR'.", Drawn(page)));
			Assert.Contains("pelnora104: the event 'EXPORTAR' (E18BO2, the ticked receipts' export) stands in no version of the page", export);
		}

		/// <summary>Buscar with a chosen period that ends before it starts gets the page's message.</summary>
		[Fact]
		public void BuscarRefusesAPeriodThatEndsBeforeItStarts()
		{
			Browser browser = site.LoggedUser(11902, "periodo104@example.com", "Periodo");
			string page = WebUtility.HtmlDecode(browser.Get("pelnora104.aspx"));
			string start = Hidden(page, "vDATAINI"), end = Hidden(page, "vDATAFIM");
			// Filter 4 takes the period from the two dates, and the page's own default start and
			// end are posted swapped.
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "E'BUSCAR'.", Fields(Drawn(page), "vFILTRODATA", "4", "vDATAINI", end, "vDATAFIM", start)));
			Assert.Contains("Ingresar una fecha de inicio menor o igual a la fecha final", answer);
		}
	}
}
