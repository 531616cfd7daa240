using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>Pages whose queries were missing, opened by a logged user of a company: the daily report (hrpt002).</summary>
	public class Web6PagesTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web6PagesTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A browser logged in (through jallaren) as a user of company 1.</summary>
		WebProgramSite.Browser LoggedUser()
		{
			Guid salt = Guid.Empty;
			new pnuc408().execute("secreta", ref salt, out string hash);
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrsal, usrtpologin) " +
				"VALUES (61, 'ana@example.com', @p0, 'Ana', 0, 1, 0, 0, 0, 'A', @p1, 1) ON CONFLICT DO NOTHING", hash, salt);
			site.Db.Execute("INSERT INTO tnuc007 (empcodigo, empnomcomercial, empruc, empchaveacesso, empnomsucursal, empcidade, empdepartamento, empdomfiscal, empwebsincronizar, empwebsncticket, empwebsncfactura, empwebsncremito, empwebsncresguardo, empcfedatosavanzados, empvalidardadosv15, empimpnvoformato, empimpcolcodigo, empimpindfaturacao, empimpparceiro, empformaenvio, empsucstatus, empintxmladenda, empimpdadosemissor, empwebsncboleta, empimpdesrecitens, empimpadendaabajotot, empimpmontototala5, empimpsubtottopoa5, empimpdescrecacimanetoa5, empimpdadosemissora5, empcasaprincipal, empimpvalorpesovuelto) " +
				"VALUES (1, 'Demo', '210000000012', '', 'Casa Central', 'Montevideo', 'Montevideo', 'Av. 18 de Julio 1', 0, 0, 0, 0, 0, 'N', 'N', 'N', 'N', 'N', 'N', 'N', 1, 'N', 'N', 0, 'N', 'N', 'N', 'N', 'N', 'N', 'S', 'N') ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc002empresas (usrcodigo, empcodigo) VALUES (61, 1) ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc002preferencias VALUES (61, 0, 5, '[{\"CodigoEmpresa\":1,\"RucEmpresa\":\"210000000012\",\"EmpSucStatus\":1}]') ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			browser.Submit(browser.Get("jallaren.aspx"), "E'LOGIN'.", "vUSREMAIL", "ana@example.com", "vUSRSENHA", "secreta");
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
		public void TheDailyReportPageOffersTheStatusUpdateOnlyForAReportWithItsFileInTheRepository()
		{
			site.Db.Execute("INSERT INTO tnuc009 (repcodigo, reptipo, repnome, repextarquivo) VALUES (5, 1, 'reporte', 'xml')");
			site.Db.Execute("INSERT INTO trpt001 (rptrucemi, rptdtaassinatura, rptseq, rpttmstassreporte, rptstatus, rptrepcodigo) VALUES " +
				"('210000000012', '2024-05-01', 3, '2024-05-01 10:00', 1, 5), ('210000000012', '2024-05-02', 1, '2024-05-02 10:00', 1, NULL)");
			WebProgramSite.Browser browser = LoggedUser();
			string page = browser.Get(Link("hrpt002.aspx", "210000000012,20240501,3"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("<title>Reporte Diario</title>", page);
			Assert.Contains("Actualizar estado del Reporte", page);
			Assert.Contains("Actualizar estado indisponible", browser.Get(Link("hrpt002.aspx", "210000000012,20240502,1")));
		}
	}
}
