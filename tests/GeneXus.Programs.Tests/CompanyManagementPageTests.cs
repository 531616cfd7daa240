using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>Gestión de Empresas (419's pelnora010), as the control panel's Clientes link opens it, logged in as an administrator of company 1.</summary>
	public class CompanyManagementPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CompanyManagementPageTests(WebProgramSite site) => this.site = site;

		/// <summary>A company of its own RUC, with its product and its branch code in force since last year.</summary>
		void Company(long code, string name, string ruc)
		{
			site.Branch(code, name, ruc, name + " Central", "S");
			site.Db.Execute("INSERT INTO tnuc007rut (empruc, empemlentauthmethod, empemailtimeout, rutwebsincronizar, emprazsocial, empsite, empvldnumreferencia, empstatus, empemisiondigitacion, empemisionws, empemisionconector, empemisionbd, empemailestado, empemailisgoogle, empemailisoauth, empemlestado, empemlisgoogle, empemlisoauth) " +
				"VALUES (@p0, 0, 0, 0, @p1, '', 'N', 1, 0, 0, 0, 0, 'A', 0, 0, 'A', 0, 0) ON CONFLICT DO NOTHING", ruc, name + " S.A.");
			site.Db.Execute("INSERT INTO tnuc007produtos (empcodigo, procodigo, empchvcript, empdadrelevantes, emplic, empambiente, empchaveparceiro, empstatuslicenca, emplicmigradainhouse) VALUES (@p0, 1, '', '', '', 3, '', '', 0) ON CONFLICT DO NOTHING", code);
			site.Db.Execute("INSERT INTO tnuc007codigossucursal (empcodigo, empsucsequencial, empsuccoddgi, empsucfechavigencia) VALUES (@p0, 1, 7, @p1) ON CONFLICT DO NOTHING", code, System.DateTime.Today.AddYears(-1));
		}

		[Fact]
		public void TheCompanyListShowsTheCompaniesFiltersThemByRutAndRefusesTwoLicenceDateRanges()
		{
			Company(1, "Demo", "210000000012");
			Company(6501, "Norteña", "216500000017");
			Browser browser = site.LoggedUser(6501, "empresas010@example.com", "Empresas");
			string page = browser.Get("pelnora010.aspx");
			Assert.Equal(200, browser.Status);
			string text = WebUtility.HtmlDecode(page);
			Assert.Contains("Gestión de Empresas", text);
			Assert.Contains("pnuc419: the lock notice's text is not available", text);
			Assert.Equal("Demo Central", Hidden(page, "vEMPNOMCOMERCIALGRID_0001"));
			Assert.Equal("Norteña Central", WebUtility.HtmlDecode(Hidden(page, "vEMPNOMCOMERCIALGRID_0002")));
			Assert.Equal("2", Hidden(page, "vTOTALREGISTORS"));

			// The RUT filter keeps only that company's branch.
			string[] signed = { "vTOTALPAGINAS", Hidden(page, "vTOTALPAGINAS"), "hsh", Hidden(page, "hsh"), "vMOSTRANDO2", "50" };
			string found = browser.Submit(page, "E'BUSCAREMPRESAS'.", Fields(signed, "vEMPRUC", "216500000017"));
			Assert.Equal("216500000017", Hidden(found, "vEMPRUCGRID_0001"));
			Assert.DoesNotContain("vEMPRUCGRID_0002", found);

			// Both licence date ranges at once: the page's own message (its text written as HTML entities by pnuc037).
			string refused = WebUtility.HtmlDecode(WebUtility.HtmlDecode(browser.Submit(page, "E'BUSCAREMPRESAS'.", Fields(signed, "vDTASOLINI", "01/01/2026", "vFCHULTALTLICINI", "01/01/2026"))));
			Assert.Contains("No es permitido filtrar por “Fecha activación licencia” y” Fecha último cambio licencia” al mismo tiempo.", refused);
		}
	}
}
