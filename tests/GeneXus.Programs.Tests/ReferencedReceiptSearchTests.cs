using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The page renvivel055, opened with the signed type, series, number and hash of a receipt being entered.</summary>
	public class ReferencedReceiptSearchTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReferencedReceiptSearchTests(WebProgramSite site) => this.site = site;

		/// <summary>The page's drawn inputs (name, value), its event, state and unticked boxes aside, to post back as a browser does.</summary>
		static string[] Drawn(string page)
		{
			var fields = new System.Collections.Generic.List<string>();
			foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(page, "<input [^>]*name=\"([^\"]+)\"[^>]* value=\"([^\"]*)\""))
				if (m.Groups[1].Value != "_EventName" && m.Groups[1].Value != "GXState" && !(m.Value.Contains("type=\"checkbox\"") && !m.Value.Contains(" checked")))
					fields.AddRange(new[] { m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value) });
			return fields.ToArray();
		}

		[Fact]
		public void TheSearchDrawsItsFiltersAndBuscarSaysItsRoutineStandsInNoPartOrRefusesABadDate()
		{
			Browser browser = site.LoggedUser(10801, "busca108@example.com", "Busca");
			string page = WebUtility.HtmlDecode(browser.Get(Link("renvivel055.aspx", "111,B,9801,h108")));
			Assert.Equal(200, browser.Status);
			Assert.Contains("<title>RENVIVEL055</title>", page);
			// Start runs (the type's right, the globals, the type's flags) up to its routines, which stand in no part.
			Assert.Contains("renvivel055: the routine S112 (called by Start) stands in no part", page);
			Assert.Contains("name=\"vCFESERIE\"", page);
			Assert.Contains("GridcfereferContainerDivS", page);

			// Buscar posts the filters; its search, S142, stands in no part and says so.
			string searched = WebUtility.HtmlDecode(browser.Submit(page, "E'BUSCAR'.", Fields(Drawn(page), "vCFESERIE", "a", "vDATAINI", "01/01/2026", "vDATAFIM", "31/01/2026")));
			Assert.Contains("renvivel055: the routine S142 (Buscar's search) stands in no part", searched);
			Assert.Contains("value=\"A\"", searched);

			// A start date that is no date gets the page's own message, and Buscar does not run.
			string wrong = WebUtility.HtmlDecode(browser.Submit(page, "E'BUSCAR'.", Fields(Drawn(page), "vDATAINI", "45/45/2026")));
			Assert.Contains("<span class=\"gx-error-message\">GXM_faildate</span>", wrong);
			Assert.DoesNotContain("S142", wrong);
		}
	}
}
