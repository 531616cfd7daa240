using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>Back office pages of the mail settings and reports, as a logged user of a company.</summary>
	public class Web8PagesTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web8PagesTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A browser logged in (through jallaren) as a user of company 1, kept as preference 5 as pnuc481 reads it.</summary>
		WebProgramSite.Browser LoggedUser()
		{
			Guid salt = Guid.Empty;
			new pnuc408().execute("secreta", ref salt, out string hash);
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrsal, usrtpologin) " +
				"VALUES (78, 'ines@example.com', @p0, 'Ines', 0, 1, 0, 0, 0, 'A', @p1, 1) ON CONFLICT DO NOTHING", hash, salt);
			site.Db.Execute("INSERT INTO tnuc007 (empcodigo, empnomcomercial, empruc, empchaveacesso, empnomsucursal, empcidade, empdepartamento, empdomfiscal, empwebsincronizar, empwebsncticket, empwebsncfactura, empwebsncremito, empwebsncresguardo, empcfedatosavanzados, empvalidardadosv15, empimpnvoformato, empimpcolcodigo, empimpindfaturacao, empimpparceiro, empformaenvio, empsucstatus, empintxmladenda, empimpdadosemissor, empwebsncboleta, empimpdesrecitens, empimpadendaabajotot, empimpmontototala5, empimpsubtottopoa5, empimpdescrecacimanetoa5, empimpdadosemissora5, empcasaprincipal, empimpvalorpesovuelto) " +
				"VALUES (1, 'Demo', '210000000012', '', 'Casa Central', 'Montevideo', 'Montevideo', 'Av. 18 de Julio 1', 0, 0, 0, 0, 0, 'N', 'N', 'N', 'N', 'N', 'N', 'N', 1, 'N', 'N', 0, 'N', 'N', 'N', 'N', 'N', 'N', 'S', 'N') ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc002empresas (usrcodigo, empcodigo) VALUES (78, 1) ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc002preferencias VALUES (78, 0, 5, '[{\"CodigoEmpresa\":1,\"RucEmpresa\":\"210000000012\",\"EmpSucStatus\":1}]') ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			browser.Submit(browser.Get("jallaren.aspx"), "E'LOGIN'.", "vUSREMAIL", "ines@example.com", "vUSRSENHA", "secreta");
			Assert.Equal("pelnora130.aspx", browser.Location);
			return browser;
		}

		/// <summary>A link to a page with its parameters encrypted and signed, as the program's own links carry them.</summary>
		static string Link(string page, string parameters)
		{
			string text = page + parameters;
			return page + "?" + GeneXus.Encryption.Crypto.UriEncrypt64(text + GeneXus.Encryption.Crypto.CheckSum(text, 6), GeneXus.Encryption.Crypto.GetSiteKey());
		}

		/// <summary>The value of a hidden field of the page, such as the signed hash ("hsh") a post must send back.</summary>
		static string Hidden(string page, string name) =>
			System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(page, "name=\"" + name + "\"[^>]* value=\"([^\"]*)\"").Groups[1].Value);

		[Fact]
		public void TheNewSmtpPageFillsTheProvidersServerAndSavesTheAccount()
		{
			site.Db.Execute("INSERT INTO tnuc041 (provsequencial, provnome, provhostsmtp, provportasmtp, provsslsmtp, provhostpop3, provportapop3, provsslpop3, provautpop3, provmetodoaut, provisgoogle, provismicrosoft) " +
				"VALUES (1, 'Google', 'smtp.gmail.com', 587, 'S', 'pop.gmail.com', 995, 'S', 'S', 2, 1, 0) ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = LoggedUser();
			string page = browser.Get(Link("pelnora136.aspx", "INS,0"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Nuevo SMTP", page);
			// Typing the address looks up its domain's provider (pnuc451).
			page = browser.Submit(page, "E'BUSCADOMINIO'.", "hsh", Hidden(page, "hsh"), "vEMAILUSUARIO", "ventas@gmail.com");
			Assert.Contains("value=\"smtp.gmail.com\"", page);
			browser.Submit(page, "E'SALVAR'.", "hsh", Hidden(page, "hsh"), "vEMAILTIPOSMTP", "1", "vEMAILAPODO", "Ventas", "vEMAILUSUARIO", "ventas@gmail.com", "vEMAILREMETENTE", "ventas@gmail.com",
				"vEMAILNOMBREREMETENTE", "Ventas", "vUSRSENHA", "clave", "vEMAILHOST", "smtp.gmail.com", "vEMAILPORTA", "587", "vEMAILSSL", "S", "vEMAILTIMEOUT", "30");
			string seq = site.Db.Read("SELECT emailseq, emailapodo FROM tnuc038 WHERE emailusuario = 'ventas@gmail.com'")[0].Split('|')[0];
			// Opened again, the page shows the saved account, and saving it rewrites the same row.
			page = browser.Get(Link("pelnora136.aspx", "UPD," + seq));
			Assert.Contains("Detalles SMTP", page);
			Assert.Contains("value=\"Ventas\"", page);
			browser.Submit(page, "E'SALVAR'.", "hsh", Hidden(page, "hsh"), "vEMAILTIPOSMTP", "1", "vEMAILAPODO", "Ventas 2", "vEMAILUSUARIO", "ventas@gmail.com", "vEMAILREMETENTE", "ventas@gmail.com",
				"vEMAILNOMBREREMETENTE", "Ventas", "vUSRSENHA", "clave", "vEMAILHOST", "smtp.gmail.com", "vEMAILPORTA", "587", "vEMAILSSL", "S", "vEMAILTIMEOUT", "30", "vEMAILSEQ", seq);
			Assert.Equal(new[] { "Ventas 2|smtp.gmail.com" }, site.Db.Read("SELECT emailapodo, emailhost FROM tnuc038 WHERE emailusuario = 'ventas@gmail.com'"));
		}
	}
}
