using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>Pages of the back office, opened by a logged user of a company: the item list (pelnora054), the partner's companies (pelnora106), the external dashboards (dashextdashboard) and pelnora138.</summary>
	public class Web2PagesTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web2PagesTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A browser logged in as a user of company 1 (kept as preference 5, as pnuc481 reads it).</summary>
		WebProgramSite.Browser LoggedUser()
		{
			Guid salt = Guid.Empty;
			new pnuc408().execute("secreta", ref salt, out string hash);
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrsal, usrtpologin) " +
				"VALUES (42, 'bea@example.com', @p0, 'Bea', 0, 1, 0, 0, 0, 'A', @p1, 1) ON CONFLICT DO NOTHING", hash, salt);
			site.Db.Execute("INSERT INTO tnuc007 (empcodigo, empnomcomercial, empruc, empchaveacesso, empnomsucursal, empcidade, empdepartamento, empdomfiscal, empwebsincronizar, empwebsncticket, empwebsncfactura, empwebsncremito, empwebsncresguardo, empcfedatosavanzados, empvalidardadosv15, empimpnvoformato, empimpcolcodigo, empimpindfaturacao, empimpparceiro, empformaenvio, empsucstatus, empintxmladenda, empimpdadosemissor, empwebsncboleta, empimpdesrecitens, empimpadendaabajotot, empimpmontototala5, empimpsubtottopoa5, empimpdescrecacimanetoa5, empimpdadosemissora5, empcasaprincipal, empimpvalorpesovuelto) " +
				"VALUES (1, 'Demo', '210000000012', '', 'Casa Central', 'Montevideo', 'Montevideo', 'Av. 18 de Julio 1', 0, 0, 0, 0, 0, 'N', 'N', 'N', 'N', 'N', 'N', 'N', 1, 'N', 'N', 0, 'N', 'N', 'N', 'N', 'N', 'N', 'S', 'N') ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc002empresas (usrcodigo, empcodigo) VALUES (42, 1) ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc002preferencias VALUES (42, 0, 5, '[{\"CodigoEmpresa\":1,\"RucEmpresa\":\"210000000012\",\"EmpSucStatus\":1}]') ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			string login = browser.Get("jallaren.aspx");
			browser.Submit(login, "E'LOGIN'.", "vUSREMAIL", "bea@example.com", "vUSRSENHA", "secreta");
			Assert.Equal("pelnora130.aspx", browser.Location);
			return browser;
		}

		/// <summary>The link as the program writes it: "page.aspx?parameters" with the parameters encrypted and checksummed under the site key.</summary>
		static string Link(string page)
		{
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
		public void ThePageAnswersALoggedUser(string page, string title)
		{
			WebProgramSite.Browser browser = LoggedUser();
			string html = browser.Get(Link(page));
			Assert.Equal(200, browser.Status);
			Assert.Contains(title, html);
		}
	
		[Fact]
		public void TheItemListShowsTheCompanysItemsAndExportsThemToASpreadsheet()
		{
			WebProgramSite.Browser browser = LoggedUser();
			site.Db.Execute("INSERT INTO tnuc019 (empruc, caditecodigo, caditenome, caditedescricao, caditeageresponsavel, caditeindfaturacao, caditeunimedida, caditevalunitario, caditeqtddecimais) " +
				"VALUES ('210000000012', 7, 'Tornillo', 'TORNILLO 5MM', '', 3, 'N/A', 12.5, 2), ('999999999999', 8, 'Clavo', 'CLAVO', '', 3, 'N/A', 1, 2)");
			string list = browser.Get("pelnora054.aspx");
			Assert.Contains("Tornillo", list);
			Assert.DoesNotContain("Clavo", list);

			// The answer downloads the spreadsheet through renvivel017, its path in the link's parameters.
			string answer = browser.Submit(list, "E'EXPORTAR'.");
			string query = System.Text.RegularExpressions.Regex.Match(answer, "renvivel017.aspx\\?([^\"]+)").Groups[1].Value;
			string parameters = GeneXus.Encryption.Crypto.Decrypt64(query, GeneXus.Encryption.Crypto.GetSiteKey());
			string path = Uri.UnescapeDataString(parameters.Substring("renvivel017.aspx".Length).Split(',')[0]).Replace('\\', '/');
			using (ClosedXML.Excel.XLWorkbook book = new ClosedXML.Excel.XLWorkbook(path))
			{
				ClosedXML.Excel.IXLWorksheet sheet = book.Worksheet(1);
				Assert.Equal("Nombre", sheet.Cell(1, 1).GetString());
				Assert.Equal("Tornillo", sheet.Cell(2, 1).GetString());
				Assert.Equal(12.5, sheet.Cell(2, 4).GetDouble());
				Assert.True(sheet.Cell(3, 1).IsEmpty());
			}
		}
	}
}
