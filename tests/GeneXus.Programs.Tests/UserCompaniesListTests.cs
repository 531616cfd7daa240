/*
 * Tests the list of companies and branches other than the logged user's own, with its total count
 * and session selection. The constructor adds two branches under one tax number and a tnuc007rut
 * row giving that tax number a business name, which the session list later stores. One test
 * filters by name; the other ticks and unticks a row and reads the stored preference.
 */
using System;
using System.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The list of the user's companies and branches (pelnora036), with its record count (pnuc070), as a logged administrator of company 1.</summary>
	public class UserCompaniesListTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public UserCompaniesListTests(WebProgramSite site)
		{
			this.site = site;
			site.Branch(2, "Norte", "210000000012", "Sucursal Norte");
			site.Branch(3, "Sur", "210000000012", "Sucursal Sur");
			site.Db.Execute("INSERT INTO tnuc007rut (empruc, empemlentauthmethod, empemailtimeout, rutwebsincronizar, emprazsocial, empsite, empvldnumreferencia, empstatus, empemisiondigitacion, empemisionws, empemisionconector, empemisionbd, empemailestado, empemailisgoogle, empemailisoauth, empemlestado, empemlisgoogle, empemlisoauth) " +
				"VALUES ('210000000012', 0, 0, 0, 'Demo S.A.', '', 'N', 1, 0, 0, 0, 0, 'A', 0, 0, 'A', 0, 0) ON CONFLICT DO NOTHING");
		}

		[Fact]
		public void AnAdministratorSeesEveryOtherCompanyAndTheNameFilterNarrowsListAndCount()
		{
			WebProgramSite.Browser browser = site.LoggedUser(36, "user36@example.com", "Ana");
			string page = browser.Get("pelnora036.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Sucursal Norte", page);
			Assert.Contains("Sucursal Sur", page);
			// The user's own company is not listed, so the two seeded branches make the count 2.
			Assert.DoesNotContain("Casa Central", page);
			Assert.Equal("2", WebProgramSite.Hidden(page, "vTOTALREGISTROSSTR"));
			// The lower-case "sur" matches only the south branch, and the count follows the filter
			// down to 1.
			page = browser.Submit(page, "ENTER", "vEMPNOME", "sur", "vEMPCODIGO", "0", "vMOSTRANDO2", "10", "vCURRENTPAGE", "1");
			Assert.DoesNotContain("Sucursal Norte", page);
			Assert.Contains("Sucursal Sur", page);
			Assert.Equal("1", WebProgramSite.Hidden(page, "vTOTALREGISTROSSTR"));
		}

		[Fact]
		public void TickingACompanyAddsItToTheSessionListAndUntickingRemovesIt()
		{
			WebProgramSite.Browser browser = site.LoggedUser(37, "user37@example.com", "Ana");
			string page = browser.Get("pelnora036.aspx");
			// The values of the grid's second row, the branch with code 3, as the page posts them
			// along with the tick.
			string[] row = { "vGRIDEMPCODIGO_0002", "3", "vGRIDEMPNOMSUCURSAL_0002", "Sucursal Sur", "vGRIDEMPNOMCOMERCIAL_0002", "Sur", "vGRIDEMPRUC_0002", "210000000012", "vMOSTRANDO2", "10", "vCURRENTPAGE", "1" };
			page = browser.Submit(page, "EVSELECIONADO.CLICK.0002", row.Concat(new[] { "vSELECIONADO_0002", "true" }).ToArray());
			Assert.Contains("Sucursal Sucursal Sur agregada en la lista", page);
			// The session list is kept as the user's preference 1 (pnuc004, pnuc108), with the branch's business name.
			Assert.Contains("\"CodigoEmpresa\":3,\"EmpAmbiente\":0,\"EmpCodigo\":0,\"EmpRazSocial\":\"Demo S.A.\"", Preferences());
			// The list is fetched again so the untick posts from a current page.
			page = browser.Submit(browser.Get("pelnora036.aspx"), "EVSELECIONADO.CLICK.0002", row.Concat(new[] { "vSELECIONADO_0002", "false" }).ToArray());
			Assert.Contains("Sucursal Sucursal Sur eliminada de la lista", page);
			Assert.DoesNotContain("\"CodigoEmpresa\":3", Preferences());
		}

		/// <summary>
		/// Each row comes back with "|1" after the content, which the Contains checks ignore.
		/// </summary>
		string Preferences() => string.Join("", site.Db.Read("SELECT prfusrconteudo, 1 FROM tnuc002preferencias WHERE usrcodigo = 37 AND prfusrpreferencia = 1"));
	}
}
