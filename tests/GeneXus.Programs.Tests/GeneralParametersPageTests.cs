using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The general parameters' transaction (320's galrorio), opened from the control panel by a logged administrator.</summary>
	public class GeneralParametersPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public GeneralParametersPageTests(WebProgramSite site) => this.site = site;

		/// <summary>The page's fields as its form posts them: each hidden field's and edit's value, each combo's selected option, each ticked box.</summary>
		static string[] Drawn(string page)
		{
			var fields = new List<string>();
			foreach (Match m in Regex.Matches(page, "<input type=\"(text|checkbox|hidden)\"[^>]* name=\"([A-Za-z0-9_]+)\"[^>]*>"))
				if (m.Groups[2].Value.StartsWith("_Event") || m.Groups[2].Value == "GXState")
					continue;
				else if (m.Groups[1].Value != "checkbox")
					fields.AddRange(new[] { m.Groups[2].Value, WebUtility.HtmlDecode(Regex.Match(m.Value, " value=\"([^\"]*)\"").Groups[1].Value) });
				else if (m.Value.Contains(" checked"))
					fields.AddRange(new[] { m.Groups[2].Value, "true" });
			foreach (Match m in Regex.Matches(page, "<select[^>]* name=\"([A-Za-z0-9_]+)\".*?</select>", RegexOptions.Singleline))
				fields.AddRange(new[] { m.Groups[1].Value, WebUtility.HtmlDecode(Regex.Match(m.Value, "<option value=\"([^\"]*)\" selected").Groups[1].Value) });
			return fields.ToArray();
		}

		[Fact]
		public void TheControlPanelOpensTheParametersWhoseConfirmSavesAChangeAndRefusesAnOutOfRangeLimit()
		{
			// The signing and DorraVia services the parameters point at (both required), and the parameters' row.
			site.Db.Execute("INSERT INTO tnuc011 (wsvcodigo, wsvambiente, wsvprotocolo, wsvservidor, wsvurlbase, wsvdescricao, wsvtipo, wsvdireccion, wsvwebprotocol, wsvtimeout) VALUES " +
				"(3, 3, 0, 'firma.local', 'FirmaCFE', 'Firma local', 3, 'http://firma.local/FirmaCFE', 1, NULL), " +
				"(9, 3, 1, 'portal.local', 'portal', 'Portal web', 2, 'http://portal.local/', 1, NULL) ON CONFLICT DO NOTHING");
			site.Db.Row("galrorio", "parcodigo,parrutdgi,parrutdgitestes,pardirarquivos,parwsvinvfirma,parwsvdorravia,parwebtipo,parexplimite,parqtddocrequisicao,parqtdrangoanular,parfusohorario,parstatusdgi,parvalidacaosincoffline,paractualizarcorreoreceptor,partipoactualizacionconector,paralgoritmofirma,parnovosrecursospelnora130,parintcbd,parlogrequisicoes,parformatov19",
				1, "219999990019", "210000000012", site.Folder, 3, 9, (short)1, 50, (short)100, 1000, "-03:00", (short)1, "N", "N", (short)1, (short)1, "N", "N", "N", "S");
			Browser browser = site.LoggedUser(8301, "par@example.com", "Paula");
			browser.Submit(browser.Get("pelnora020.aspx"), "E'PARAMETROS'.");
			Assert.StartsWith("galrorio.aspx?", browser.Location);
			Assert.Equal("galrorio.aspx1,UPD", Parameters(browser.Location).Substring(0, 18));
			string page = browser.Get(browser.Location);
			Assert.Equal(200, browser.Status);
			Assert.Contains("Parámetros Generales", WebUtility.HtmlDecode(page));
			string[] drawn = Drawn(page);
			Assert.Contains("219999990019", drawn);
			Assert.Equal("50", drawn[System.Array.IndexOf(drawn, "PAREXPLIMITE") + 1]);

			// A limit beyond 200 gets the page's own message and is not saved.
			string refused = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", Fields(drawn, "PAREXPLIMITE", "250")));
			Assert.Contains("Solamente es permitido informar un valor entre 1 y 200", refused);
			Assert.Equal("50|1", site.Db.Read("SELECT parexplimite, parcodigo FROM galrorio WHERE parcodigo = 1")[0]);

			// Confirm saves the changed limit.
			browser.Submit(page, "EENTER.", Fields(drawn, "PAREXPLIMITE", "120"));
			Assert.Equal("120|1", site.Db.Read("SELECT parexplimite, parcodigo FROM galrorio WHERE parcodigo = 1")[0]);
		}

		/// <summary>The status request that galrorio sends (pnuc251, pnuc253) carries its SDT's XML as text through pnuc254:
		/// the XML's own ampersand is escaped too, so the server reads it back as sent.</summary>
		[Fact]
		public void TheStatusRequestEscapesTheAmpersandOfItsXml()
		{
			Assert.Equal("&lt;Pk&gt;R &amp;amp; S&lt;/Pk&gt;", new pnuc254(new GeneXus.Application.GxContext()).executeUdp("<Pk>R &amp; S</Pk>"));
		}
	}
}
