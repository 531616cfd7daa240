using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The use in the period, pelnora172 (part 183), as its address opens it, logged in as an administrator of company 1 of a Nube installation.</summary>
	public class PeriodUsePageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public PeriodUsePageTests(WebProgramSite site) => this.site = site;

		[Fact]
		public void TheUseInThePeriodListsThePartnersActivationsAndOpensAPartnersBranches()
		{
			// Last month's Nube totals of two partners (TNUC035Lic), the second's one branch detailed (company 1), and the first's InHouse total.
			System.DateTime month = System.DateTime.Today.AddMonths(-1);
			site.Db.Row("galrorio", "parcodigo,partipodorravia", 1m, (short)2);
			site.Db.Row("tnuc035", "socsequencial,socclavesocio,socrazaosocial", 21m, "SOCIO21", "Zeta Socios");
			site.Db.Row("tnuc035", "socsequencial,socclavesocio,socrazaosocial", 22m, "SOCIO22", "Alfa Socios");
			site.Db.Row("tnuc035lic", "socsequencial,licano,licmes,liccantidad,liccaspricantidad,licsuccantidad", 21m, (short)month.Year, (short)month.Month, 5m, 2m, 3m);
			site.Db.Row("tnuc035lic", "socsequencial,licano,licmes,liccantidad,liccaspricantidad,licsuccantidad", 22m, (short)month.Year, (short)month.Month, 1m, 1m, 0m);
			site.Db.Row("tnuc035licdetallado", "socsequencial,licano,licmes,licdetempcodigo", 22m, (short)month.Year, (short)month.Month, 1m);
			site.Db.Row("tnuc035licinhouse", "socsequencial,licinhano,licinhmes,licinhcantidad", 21m, (short)month.Year, (short)month.Month, 4m);
			Browser browser = site.LoggedUser(17201, "uso172@example.com", "Uso");
			if (site.Db.Read("SELECT empruc FROM tnuc007rut").Count == 0)
				site.Db.Row("tnuc007rut", "empruc,emprazsocial", "210000000012", "Demo SA");
			string page = browser.Get("pelnora172.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Uso en el Período", WebUtility.HtmlDecode(page));
			Assert.Contains("<option value=\"22\">Alfa Socios</option>", page);
			Assert.Equal("ALFA SOCIOS", Hidden(page, "vGRIDSOCIO_0001"));
			Assert.Equal("ZETA SOCIOS", Hidden(page, "vGRIDSOCIO_0002"));
			Assert.Equal("5", Hidden(page, "vGRIDQTDEMPRESAS_0002"));
			Assert.Equal("3", Hidden(page, "vGRIDQTDSUCURSAIS_0002"));

			// The partner's link of the first row opens its detail: its branch with the company's name and RUT.
			string[] filters = { "vFILDATEMIASS", "1", "vMES", month.Month.ToString(), "vANO", month.Year.ToString(), "vTIPODORRAVIA", "2", "vFILSOCSEQUENCIAL", "0", "vISUSEDATEPARAMS", "false" };
			string[] row = { "vGRIDSOCIOSEQUENCIAL_0001", Hidden(page, "vGRIDSOCIOSEQUENCIAL_0001"), "vGRIDSOCIO_0001", Hidden(page, "vGRIDSOCIO_0001"), "vGRIDQTDCASASPRINCIPAIS_0001", Hidden(page, "vGRIDQTDCASASPRINCIPAIS_0001"),
				"vGRIDQTDSUCURSAIS_0001", Hidden(page, "vGRIDQTDSUCURSAIS_0001"), "vGRIDQTDEMPRESAS_0001", Hidden(page, "vGRIDQTDEMPRESAS_0001"), "hsh_63_0001", Hidden(page, "hsh_63_0001") };
			string detail = browser.Submit(page, "E'ATALHOSOCIO'.0001", Fields(filters, row));
			Assert.Equal(200, browser.Status);
			Assert.Equal("Demo SA", Hidden(detail, "vGRIDRAZAOSOCIAL_0001"));
			Assert.Equal("210000000012", Hidden(detail, "vGRIDRUT_0001"));
			Assert.Equal("1", Hidden(detail, "vGRIDEMPCODIGO_0001"));
			Assert.Equal("", Hidden(detail, "vGRIDSOCIO_0002"));

			// Both DorraVia types: the InHouse totals after the Nube ones, each row with its type.
			string both = browser.Submit(page, "EENTER.", Fields(filters, "vTIPODORRAVIA", "3"));
			Assert.Equal("ZETA SOCIOS", Hidden(both, "vGRIDSOCIO_0003"));
			Assert.Equal("4", Hidden(both, "vGRIDQTDEMPRESAS_0003"));
			Assert.Equal("InHouse", Hidden(both, "vGRIDTIPODORRAVIA_0003"));

			// The recount over the licence history stands in no part: the page says which statement stops it.
			string recount = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", Fields(filters, "vISUSEDATEPARAMS", "true")));
			Assert.Contains("pnuc646: the statement P01DS", recount);
		}
	}
}
