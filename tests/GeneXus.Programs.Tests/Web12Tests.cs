using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The item codes page (renvivel068) and the company data cleanup page (miriria), as a logged user of a company.</summary>
	public class Web12Tests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web12Tests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A browser logged in (through jallaren) as a user of company 1, kept as preference 5 as pnuc481 reads it.</summary>
		WebProgramSite.Browser LoggedUser()
		{
			Guid salt = Guid.Empty;
			new pnuc408().execute("secreta", ref salt, out string hash);
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrsal, usrtpologin) " +
				"VALUES (12, 'rita@example.com', @p0, 'Rita', 0, 1, 0, 0, 0, 'A', @p1, 1) ON CONFLICT DO NOTHING", hash, salt);
			site.Db.Execute("INSERT INTO tnuc007 (empcodigo, empnomcomercial, empruc, empchaveacesso, empnomsucursal, empcidade, empdepartamento, empdomfiscal, empwebsincronizar, empwebsncticket, empwebsncfactura, empwebsncremito, empwebsncresguardo, empcfedatosavanzados, empvalidardadosv15, empimpnvoformato, empimpcolcodigo, empimpindfaturacao, empimpparceiro, empformaenvio, empsucstatus, empintxmladenda, empimpdadosemissor, empwebsncboleta, empimpdesrecitens, empimpadendaabajotot, empimpmontototala5, empimpsubtottopoa5, empimpdescrecacimanetoa5, empimpdadosemissora5, empcasaprincipal, empimpvalorpesovuelto) " +
				"VALUES (1, 'Demo', '210000000012', '', 'Casa Central', 'Montevideo', 'Montevideo', 'Av. 18 de Julio 1', 0, 0, 0, 0, 0, 'N', 'N', 'N', 'N', 'N', 'N', 'N', 1, 'N', 'N', 0, 'N', 'N', 'N', 'N', 'N', 'N', 'S', 'N') ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc002empresas (usrcodigo, empcodigo) VALUES (12, 1) ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc002preferencias VALUES (12, 0, 5, '[{\"CodigoEmpresa\":1,\"RucEmpresa\":\"210000000012\",\"EmpSucStatus\":1}]') ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			browser.Submit(browser.Get("jallaren.aspx"), "E'LOGIN'.", "vUSREMAIL", "rita@example.com", "vUSRSENHA", "secreta");
			Assert.Equal("pelnora130.aspx", browser.Location);
			return browser;
		}

		/// <summary>A link to a page with its parameters encrypted and signed, as the program's own links carry them.</summary>
		static string Link(string page, string parameters)
		{
			string text = page + parameters;
			return page + "?" + GeneXus.Encryption.Crypto.UriEncrypt64(text + GeneXus.Encryption.Crypto.CheckSum(text, 6), GeneXus.Encryption.Crypto.GetSiteKey());
		}

		[Fact]
		public void TheItemCodesPageOffersTheCodeTypesAndStoresACodeOfTheItem()
		{
			site.Db.Execute("INSERT INTO tnuc047 (tipcodsigla, tipcoddesc) VALUES ('GTIN13', 'Código de barras'), ('INT1', 'Código interno') ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = LoggedUser();
			string page = browser.Get(Link("renvivel068.aspx", "cfe1,S,7"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("name=\"vCFEITECODTPOCODIGO\"", page);
			Assert.Contains("value=\"GTIN13\"", page);
			// Enter checks the code (pnuc713) and stores it for the item (codigosdelitem): the answer lists it.
			page = browser.Submit(page, "EENTER.", "vCFEITECODTPOCODIGO", "INT1", "vCFEITECODCODIGO", "A-100");
			Assert.Contains("value=\"A-100\"", page);
			Assert.Equal(new[] { "7|INT1 A-100" }, site.Db.Read("SELECT caditecodigo, caditegtintipo || ' ' || caditegtincod FROM tnuc019gtin WHERE empruc = '210000000012'"));
			// Without a code the page refuses, and nothing more is stored.
			page = browser.Submit(page, "EENTER.", "vCFEITECODTPOCODIGO", "INT1", "vCFEITECODCODIGO", "");
			Assert.Contains("El tipo de código y el código son obligatorios", System.Net.WebUtility.HtmlDecode(page));
			Assert.Single(site.Db.Read("SELECT caditecodigo, caditegtincod FROM tnuc019gtin"));
			// Deleting the grid's row removes the stored code of the item too (codigosdelitem, DLT).
			string seq = System.Text.RegularExpressions.Regex.Match(page, "name=\"CTLCADITEGTINSEQ_0001\" value=\"([0-9]+)\"").Groups[1].Value;
			page = browser.Submit(page, "EVEXCLUIR.CLICK.0001", "CTLCFEITECODTPOCODIGO_0001", "INT1", "CTLCFEITECODCODIGO_0001", "A-100", "CTLCADITEGTINSEQ_0001", seq);
			Assert.DoesNotContain("value=\"A-100\"", page);
			Assert.Empty(site.Db.Read("SELECT caditecodigo, caditegtincod FROM tnuc019gtin"));
		}
		[Fact]
		public void TheCleanupPageShowsTheStepsOfTheChosenCompanyAndTheirFailure()
		{
			// Company 1's cleanup: its first step done, the second failed (as pnuc229 records them).
			site.Db.Execute("INSERT INTO tnuc031 (empcodigo, cextpoprocesso, cexstatus, cexdtahrainicio, cexdtahrafim, cexmsgerro) VALUES " +
				"(1, 1, 2, '2026-01-05 10:00:00', '2026-01-05 10:00:30', ''), (1, 2, 3, '2026-01-05 10:00:30', '2026-01-05 10:00:40', 'disco lleno') ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = LoggedUser();
			string page = browser.Get("miriria.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("name=\"vAUXEMPCODIGO\"", page);
			// Choosing the company (selempresa's event) shows its steps: the failed one's message, and the later ones skipped.
			page = browser.Submit(page, "E'DETALHESEMPRESA'.", "vAUXEMPCODIGO", "1", "vAUXEMPNOMSUCURSAL", "Casa Central");
			Assert.Contains("Detalles Casa Central", page);
			Assert.Contains("disco lleno", page);
		}
	}
}
