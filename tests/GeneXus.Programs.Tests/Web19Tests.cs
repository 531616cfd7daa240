using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The extension's pop-up (fenvorio), as a logged user of a company.</summary>
	public class Web19Tests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web19Tests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A browser logged in (through jallaren) as a user of company 1, kept as preference 5 as pnuc481 reads it.</summary>
		WebProgramSite.Browser LoggedUser()
		{
			Guid salt = Guid.Empty;
			new pnuc408().execute("secreta", ref salt, out string hash);
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrsal, usrtpologin) " +
				"VALUES (91, 'eva@example.com', @p0, 'Eva', 0, 1, 0, 0, 0, 'A', @p1, 1) ON CONFLICT DO NOTHING", hash, salt);
			site.Db.Execute("INSERT INTO tnuc007 (empcodigo, empnomcomercial, empruc, empchaveacesso, empnomsucursal, empcidade, empdepartamento, empdomfiscal, empwebsincronizar, empwebsncticket, empwebsncfactura, empwebsncremito, empwebsncresguardo, empcfedatosavanzados, empvalidardadosv15, empimpnvoformato, empimpcolcodigo, empimpindfaturacao, empimpparceiro, empformaenvio, empsucstatus, empintxmladenda, empimpdadosemissor, empwebsncboleta, empimpdesrecitens, empimpadendaabajotot, empimpmontototala5, empimpsubtottopoa5, empimpdescrecacimanetoa5, empimpdadosemissora5, empcasaprincipal, empimpvalorpesovuelto) " +
				"VALUES (1, 'Demo', '210000000012', '', 'Casa Central', 'Montevideo', 'Montevideo', 'Av. 18 de Julio 1', 0, 0, 0, 0, 0, 'N', 'N', 'N', 'N', 'N', 'N', 'N', 1, 'N', 'N', 0, 'N', 'N', 'N', 'N', 'N', 'N', 'S', 'N') ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc002empresas (usrcodigo, empcodigo) VALUES (91, 1) ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc002preferencias VALUES (91, 0, 5, '[{\"CodigoEmpresa\":1,\"RucEmpresa\":\"210000000012\",\"EmpSucStatus\":1}]') ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			browser.Submit(browser.Get("jallaren.aspx"), "E'LOGIN'.", "vUSREMAIL", "eva@example.com", "vUSRSENHA", "secreta");
			Assert.Equal("pelnora130.aspx", browser.Location);
			return browser;
		}

		/// <summary>A link to a page with its parameters encrypted and signed, as the program's own links carry them.</summary>
		static string Link(string page, string parameters)
		{
			string text = page + parameters;
			return page + "?" + GeneXus.Encryption.Crypto.UriEncrypt64(text + GeneXus.Encryption.Crypto.CheckSum(text, 6), GeneXus.Encryption.Crypto.GetSiteKey());
		}

		static string Hidden(string page, string name) =>
			System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(page, "name=\"" + name + "\"[^>]* value=\"([^\"]*)\"").Groups[1].Value);

		[Fact]
		public void TheExtensionPopUpShowsTheExtensionAndActivatesItsInterchangeForAReceiver()
		{
			site.Db.Execute("INSERT INTO extensiones (extseq, extnombre, extdescripcion, extestado, extactivapor, extmiradapor, exticono, extimagenmin, extimagen, extcolor) " +
				"VALUES (3, 'Intercambio', 'Recibe los comprobantes de sus proveedores', 'A', 1, 'E', 'ico-mail', '', '', '#336699') ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = LoggedUser();
			// The pop-up draws the extension's name, description and colour from its row (buscatodosdatos).
			string page = browser.Get(Link("fenvorio.aspx", "3,1"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Intercambio", page);
			Assert.Contains("Recibe los comprobantes de sus proveedores", page);
			Assert.Contains("--bg-ico:#336699", page);
			// Saving the interchange of a RUC activates the extension for it (interfacebd, insereatualizaentidades).
			browser.Submit(page, "E'SAVEINTERCAMBIO'.", "hsh", Hidden(page, "hsh"), "vRUCINT", "210000000012", "vISENVIOINT", "true");
			Assert.Equal(new[] { "A|3" }, site.Db.Read("SELECT extentestado, extseq FROM extensionesactivaciones WHERE extseq = 3 AND extentchave = '210000000012'"));
		}

		[Fact]
		public void TheMailExtensionPopUpKeepsTheSendingStateOfACompanyAndTurnsItOff()
		{
			site.Db.Execute("INSERT INTO extensiones (extseq, extnombre, extdescripcion, extestado, extactivapor, extmiradapor, exticono, extimagenmin, extimagen, extcolor) " +
				"VALUES (1, 'DorraVia Mail', 'Envia los comprobantes por e-mail', 'A', 1, 'E', 'ico-mail', '', '', '#993300') ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = LoggedUser();
			string page = browser.Get(Link("fenvorio.aspx", "1,1"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("DorraVia Mail", page);
			// Turning sending on keeps the sender and marks the company's activation active (pnuc606).
			browser.Submit(page, "E'SAVE'.", "hsh", Hidden(page, "hsh"), "vRUC", "210000000012", "vISENVIO", "true", "vREMITENTE", "avisos@demo.com.uy", "vISRECEPCION", "false");
			string stored = site.Db.Read("SELECT extentestado, extentparametros FROM extensionesactivaciones WHERE extseq = 1 AND extentchave = '210000000012'")[0];
			Assert.StartsWith("A|", stored);
			Assert.Contains("avisos@demo.com.uy", stored);
			// With both services off the activation turns inactive, the stored sender kept.
			page = browser.Get(Link("fenvorio.aspx", "1,1"));
			browser.Submit(page, "E'SAVE'.", "hsh", Hidden(page, "hsh"), "vRUC", "210000000012", "vISENVIO", "false", "vREMITENTE", "", "vISRECEPCION", "false");
			stored = site.Db.Read("SELECT extentestado, extentparametros FROM extensionesactivaciones WHERE extseq = 1 AND extentchave = '210000000012'")[0];
			Assert.StartsWith("I|", stored);
			Assert.Contains("avisos@demo.com.uy", stored);
		}
	}
}
