using System;
using System.Linq;
using GeneXus.Application;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>Pages of the volume report, the receipt viewer, the CAE and the authorizing resolution, as a logged user of a company.</summary>
	public class Web11Tests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web11Tests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A browser logged in (through jallaren) as an administrator of company 1, made once per site.</summary>
		WebProgramSite.Browser LoggedUser()
		{
			if (site.Db.Read("SELECT usrcodigo, usrcodigo FROM tnuc002 WHERE usrcodigo = 61").Count == 0)
			{
				Guid salt = Guid.Empty;
				new pnuc408().execute("secreta", ref salt, out string hash);
				site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrsal, usrtpologin) " +
					"VALUES (61, 'rita@example.com', @p0, 'Rita', 0, 1, 0, 0, 0, 'A', @p1, 1)", hash, salt);
				site.Db.Execute("INSERT INTO tnuc007 (empcodigo, empnomcomercial, empruc, empchaveacesso, empnomsucursal, empcidade, empdepartamento, empdomfiscal, empwebsincronizar, empwebsncticket, empwebsncfactura, empwebsncremito, empwebsncresguardo, empcfedatosavanzados, empvalidardadosv15, empimpnvoformato, empimpcolcodigo, empimpindfaturacao, empimpparceiro, empformaenvio, empsucstatus, empintxmladenda, empimpdadosemissor, empwebsncboleta, empimpdesrecitens, empimpadendaabajotot, empimpmontototala5, empimpsubtottopoa5, empimpdescrecacimanetoa5, empimpdadosemissora5, empcasaprincipal, empimpvalorpesovuelto) " +
					"VALUES (1, 'Demo', '210000000012', '', 'Casa Central', 'Montevideo', 'Montevideo', 'Av. 18 de Julio 1', 0, 0, 0, 0, 0, 'N', 'N', 'N', 'N', 'N', 'N', 'N', 1, 'N', 'N', 0, 'N', 'N', 'N', 'N', 'N', 'N', 'S', 'N')");
				site.Db.Execute("INSERT INTO tnuc002empresas (usrcodigo, empcodigo) VALUES (61, 1)");
				site.Db.Execute("INSERT INTO tnuc002preferencias VALUES (61, 0, 5, '[{\"CodigoEmpresa\":1,\"RucEmpresa\":\"210000000012\",\"EmpSucStatus\":1}]')");
			}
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
		public void TheResolutionPageWithNoCompanySelectedReturnsAtOnce()
		{
			WebProgramSite.Browser browser = LoggedUser();
			string page = browser.Get("hlic005.aspx");
			Assert.Equal(200, browser.Status);
			// Without the companies chosen on velsadex (its session key) the start event returns before
			// the resolution is looked up: no form and no title are drawn.
			Assert.DoesNotContain("MAINFORM", page);
			Assert.DoesNotContain("Datos de la Resol", page);
		}

		/// <summary>A context on the site's database, as the page's procedures run in it.</summary>
		GxContext Context()
		{
			string cs = System.Xml.Linq.XDocument.Load(site.Db.ConfigFile).Root.Element("appSettings").Elements().First(e => (string)e.Attribute("key") == "Connection-Default-ConnectionString").Attribute("value").Value;
			using (Npgsql.NpgsqlConnection c = new Npgsql.NpgsqlConnection(cs))
			{
				c.Open();
				c.ReloadTypes();
			}
			GxContext context = new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			return context;
		}

		[Fact]
		public void TheResolutionsConfirmationSchedulesTheCompanysTaskAndMovesItsStartOnceScheduled()
		{
			GxContext context = Context();
			// hlic005's Confirm schedules the daily report (task 6) through pnuc266: a new task starts active.
			new pnuc266(context).execute("219000000017", 6, new DateTime(2026, 3, 2), out short code, out string message);
			Assert.Equal(0, code);
			Assert.Equal(new[] { "A|03/02/2026 00:00:00" }, site.Db.Read("SELECT emptarstatus, to_char(emptardatainicio, 'MM/DD/YYYY HH24:MI:SS') FROM tnuc007ruttareasagendadas WHERE empruc = '219000000017' AND emptartipo = 6"));
			site.Db.Execute("UPDATE tnuc007ruttareasagendadas SET emptarstatus = 'P' WHERE empruc = '219000000017'");
			// Confirmed again, the task keeps its status and only its start moves.
			new pnuc266(context).execute("219000000017", 6, new DateTime(2026, 4, 2), out code, out message);
			Assert.Equal(new[] { "P|04/02/2026 00:00:00" }, site.Db.Read("SELECT emptarstatus, to_char(emptardatainicio, 'MM/DD/YYYY HH24:MI:SS') FROM tnuc007ruttareasagendadas WHERE empruc = '219000000017' AND emptartipo = 6"));
			// Without a start date nothing is scheduled: error 827.
			new pnuc266(context).execute("219000000017", 7, DateTime.MinValue, out code, out message);
			Assert.Equal(827, code);
			Assert.Equal("Error al guardar los datos. Por favor, llene con datos válidos.", message);
			Assert.Empty(site.Db.Read("SELECT empruc, emptartipo FROM tnuc007ruttareasagendadas WHERE emptartipo = 7"));
		}
	}
}
