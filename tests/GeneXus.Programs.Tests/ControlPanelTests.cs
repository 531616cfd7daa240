/*
 * Logs in administrators of company 1 and exercises the control panel: its boxes, its redirects
 * and the two cases in which an event is refused and leaves the page in place. A refused event
 * leaves Location null and writes a message into the page. An allowed event sets Location to the
 * target page.
 */
using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The control panel (pelnora020), the page every other page's breadcrumb goes back to, as a logged administrator.</summary>
	public class ControlPanelTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ControlPanelTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A browser logged in (through jallaren) as an administrator of company 1, whose branch has the status given (3: inactive).</summary>
		WebProgramSite.Browser LoggedUser(int code = 93, int branchStatus = 1)
		{
			// ON CONFLICT DO NOTHING keeps the first company row, so calling this again for a
			// second user inserts nothing new. The branch status is fixed at 1 here.
			site.Db.Execute("INSERT INTO tnuc007 (empcodigo, empnomcomercial, empruc, empchaveacesso, empnomsucursal, empcidade, empdepartamento, empdomfiscal, empwebsincronizar, empwebsncticket, empwebsncfactura, empwebsncremito, empwebsncresguardo, empcfedatosavanzados, empvalidardadosv15, empimpnvoformato, empimpcolcodigo, empimpindfaturacao, empimpparceiro, empformaenvio, empsucstatus, empintxmladenda, empimpdadosemissor, empwebsncboleta, empimpdesrecitens, empimpadendaabajotot, empimpmontototala5, empimpsubtottopoa5, empimpdescrecacimanetoa5, empimpdadosemissora5, empcasaprincipal, empimpvalorpesovuelto, empcoddgisucursal) " +
				"VALUES (1, 'Demo', '210000000012', '', 'Casa Central', 'Montevideo', 'Montevideo', 'Av. 18 de Julio 1', 0, 0, 0, 0, 0, 'N', 'N', 'N', 'N', 'N', 'N', 'N', 1, 'N', 'N', 0, 'N', 'N', 'N', 'N', 'N', 'N', 'S', 'N', 1) ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc007rut (empruc, empemlentauthmethod, empemailtimeout, rutwebsincronizar, emprazsocial, empsite, empvldnumreferencia, empstatus, empemisiondigitacion, empemisionws, empemisionconector, empemisionbd, empemailestado, empemailisgoogle, empemailisoauth, empemlestado, empemlisgoogle, empemlisoauth) " +
				"VALUES ('210000000012', 0, 0, 0, 'Demo S.A.', '', 'N', 1, 0, 0, 0, 0, 'A', 0, 0, 'A', 0, 0) ON CONFLICT DO NOTHING");
			// The branch status given reaches only this preference JSON, joined into it with ||.
			// Because the insert ignores conflicts, a user keeps the first status stored, so the
			// inactive case uses its own user code, 94.
			site.Db.Execute("INSERT INTO tnuc002preferencias VALUES (@p0, 0, 5, '[{\"CodigoEmpresa\":1,\"RucEmpresa\":\"210000000012\",\"EmpSucStatus\":' || @p1 || '}]') ON CONFLICT DO NOTHING", code, branchStatus);
			// The e-mail is built from the code, so each code logs in a separate user.
			return site.LoggedUser(code, "user" + code + "@example.com", "Ana");
		}

		[Fact]
		public void TheControlPanelShowsItsBoxesAndItsLinksOpenTheirPages()
		{
			WebProgramSite.Browser browser = LoggedUser();
			string page = browser.Get("pelnora020.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Panel de Control", page);
			Assert.Contains("MAINFORM", page);
			Assert.Contains("Volver", page);
			Assert.Contains("ico-cogs", page);
			// The mail log link opens the mail log page.
			browser.Submit(page, "E'LOGSSMTP'.");
			Assert.Equal("pelnora194.aspx", browser.Location);
		}

		[Fact]
		public void ANewBranchIsRefusedWhileTheCurrentBranchIsInactive()
		{
			// User 94 is stored with branch status 3, so adding a branch stays on the page and
			// shows the inactive message, with the á written as an HTML entity.
			WebProgramSite.Browser browser = LoggedUser(94, 3);
			string page = browser.Submit(browser.Get("pelnora020.aspx"), "E'ADDSUCURSAL'.");
			Assert.Null(browser.Location);
			Assert.Contains("est&#225; INACTIVA", page);
			// The default user 93 has status 1, so the same event now redirects to the new-branch
			// page.
			browser = LoggedUser();
			browser.Submit(browser.Get("pelnora020.aspx"), "E'ADDSUCURSAL'.");
			Assert.StartsWith("pelnora026.aspx?", browser.Location);
		}

		[Fact]
		public void ThePrintersLinkOpensOnlyWhenThePrintedFormIsNotThePartners()
		{
			WebProgramSite.Browser browser = LoggedUser();
			// With empbase64pdf set to 'P', the printers event is refused with a message. With
			// 'D', it opens pelnora062. The second update leaves the shared company row at 'D'.
			site.Db.Execute("UPDATE tnuc007 SET empbase64pdf = 'P' WHERE empcodigo = 1");
			string page = browser.Submit(browser.Get("pelnora020.aspx"), "E'IMPRESSORAS'.");
			Assert.Null(browser.Location);
			Assert.Contains("Impresiones gestionados por DorraVia est", page);
			site.Db.Execute("UPDATE tnuc007 SET empbase64pdf = 'D' WHERE empcodigo = 1");
			browser.Submit(browser.Get("pelnora020.aspx"), "E'IMPRESSORAS'.");
			Assert.Equal("pelnora062.aspx", browser.Location);
		}
	}
}
