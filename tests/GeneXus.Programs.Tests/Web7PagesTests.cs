using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>Back office pages opened by a logged user of a company: the mail service's log (pelnora194).</summary>
	public class Web7PagesTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web7PagesTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A browser logged in (through jallaren) as a user of company 1, kept as preference 5 as pnuc481 reads it.</summary>
		WebProgramSite.Browser LoggedUser()
		{
			Guid salt = Guid.Empty;
			new pnuc408().execute("secreta", ref salt, out string hash);
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrsal, usrtpologin) " +
				"VALUES (77, 'ana@example.com', @p0, 'Ana', 0, 1, 0, 0, 0, 'A', @p1, 1) ON CONFLICT DO NOTHING", hash, salt);
			site.Db.Execute("INSERT INTO tnuc007 (empcodigo, empnomcomercial, empruc, empchaveacesso, empnomsucursal, empcidade, empdepartamento, empdomfiscal, empwebsincronizar, empwebsncticket, empwebsncfactura, empwebsncremito, empwebsncresguardo, empcfedatosavanzados, empvalidardadosv15, empimpnvoformato, empimpcolcodigo, empimpindfaturacao, empimpparceiro, empformaenvio, empsucstatus, empintxmladenda, empimpdadosemissor, empwebsncboleta, empimpdesrecitens, empimpadendaabajotot, empimpmontototala5, empimpsubtottopoa5, empimpdescrecacimanetoa5, empimpdadosemissora5, empcasaprincipal, empimpvalorpesovuelto) " +
				"VALUES (1, 'Demo', '210000000012', '', 'Casa Central', 'Montevideo', 'Montevideo', 'Av. 18 de Julio 1', 0, 0, 0, 0, 0, 'N', 'N', 'N', 'N', 'N', 'N', 'N', 1, 'N', 'N', 0, 'N', 'N', 'N', 'N', 'N', 'N', 'S', 'N') ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc002empresas (usrcodigo, empcodigo) VALUES (77, 1) ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc002preferencias VALUES (77, 0, 5, '[{\"CodigoEmpresa\":1,\"RucEmpresa\":\"210000000012\",\"EmpSucStatus\":1}]') ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			browser.Submit(browser.Get("jallaren.aspx"), "E'LOGIN'.", "vUSREMAIL", "ana@example.com", "vUSRSENHA", "secreta");
			Assert.Equal("pelnora130.aspx", browser.Location);
			return browser;
		}

		[Fact]
		public void TheMailLogPageSendsAUserOfAnInstallationOutsideTheCloudToTheAccessDeniedPage()
		{
			WebProgramSite.Browser browser = LoggedUser();
			browser.Get("pelnora194.aspx");
			// Its Start lets only an administrator of the cloud installation (pnuc308: TipoDorraVia 2 or 3 in galrorio) stay.
			Assert.Equal(302, browser.Status);
			Assert.StartsWith("pelnora004.aspx?", browser.Location);
		}
	}
}
