using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The page pelnora152 (part 344), as the control panel reaches it, logged in as an administrator of company 1 of a Nube installation.</summary>
	public class FranchiseActivationsPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public FranchiseActivationsPageTests(WebProgramSite site) => this.site = site;

		[Fact]
		public void TheActivationsListAPartnersInHouseReceiptsAndItsRowOpensItsCompanies()
		{
			// Last month's receipts of an InHouse installation (TINH002), whose company's branch belongs to partner SOCIO152.
			DateTime month = DateTime.Today.AddMonths(-1);
			Guid installation = Guid.NewGuid();
			site.Db.Row("galrorio", "parcodigo,partipodorravia", 1m, (short)2);
			site.Db.Row("tnuc035", "socsequencial,socclavesocio,socrazaosocial", 15201m, "SOCIO152", "Beta Socios");
			site.Db.Row("tinh001", "insid,insfchhorultimasincronizacion,insfchhortarpercomemitidos", installation, DateTime.Now, DateTime.Now);
			site.Db.Row("tinh001empresas", "insid,insempruc,insempstatus,insemprazsocial,insempfchhorultimasincronizaci", installation, "219999990017", (short)1, "Demo InHouse SA", DateTime.Now);
			site.Db.Row("tinh001empresassucursales", "insid,insempruc,inssucempcodigo,inssucclavesocio,inssucambiente,inssucnomsucursal", installation, "219999990017", 1m, "SOCIO152", (short)3, "Casa Central");
			site.Db.Row("tinh002", "facseq,insid,facano,facmes,facruc,facorigem,faccantidad,facdatosintegros", 1m, installation, (short)month.Year, (short)month.Month, "219999990017", "E", 7m, (short)1);
			Browser browser = site.LoggedUser(15201, "act152@example.com", "Act");
			browser.Submit(browser.Get("pelnora020.aspx"), "E'ACTIVACIONESFRANQUICIA'.");
			Assert.Equal("pelnora152.aspx", browser.Location);
			string page = browser.Get(browser.Location);
			Assert.Equal(200, browser.Status);
			Assert.Contains("Activaciones Franquicia", WebUtility.HtmlDecode(page));
			Assert.Contains("<option value=\"SOCIO152\">Beta Socios</option>", page);
			Assert.Equal("BETA SOCIOS", Hidden(page, "vGRIDSOCIO_0001"));
			Assert.Equal("7", Hidden(page, "vGRIDQNTDEMITIDOS_0001").Trim());
			Assert.Equal("7", Hidden(page, "vGRIDQNTDTOTAL_0001").Trim());

			string[] filters = { "vFILDATEMIASS", "1", "vMES", month.Month.ToString(), "vANO", month.Year.ToString(), "vTIPODORRAVIA", "1", "vSOCCLAVESOCIO", "", "vFILEMPMODCOMERCIAL", "0", "vISCONTABILIZARREPORTE", "N", "vNEWPROCESS", "false" };
			string[] row = { "vGRIDCHAVESOCIO_0001", Hidden(page, "vGRIDCHAVESOCIO_0001"), "vGRIDQNTDREPORTESDIARIOS_0001", Hidden(page, "vGRIDQNTDREPORTESDIARIOS_0001"), "vESTADO_0001", Hidden(page, "vESTADO_0001"), "hsh_67_0001", Hidden(page, "hsh_67_0001") };

			// A report kind out of the radio's range: the page's own message.
			Assert.Contains("GXM_badnum", browser.Submit(page, "EREFRESH.", Fields(filters, "vFILDATEMIASS", "12")));

			// The partner's cell of the row opens the detailed report of that partner: its company, by RUT, name and branch.
			string detail = browser.Submit(page, "E'ATALHOSOCIO'.0001", Fields(filters, row));
			Assert.Equal(200, browser.Status);
			Assert.Contains("value=\"2\" checked", detail);
			Assert.Contains("<option value=\"SOCIO152\" selected>", detail);
			Assert.Equal("219999990017", Hidden(detail, "vGRIDRUT_0001"));
			Assert.Equal("Demo InHouse SA", Hidden(detail, "vGRIDRAZAOSOCIAL_0001"));
			Assert.Equal("Casa Central", Hidden(detail, "vGRIDNOMSUCURSAL_0001"));

			// A row's state changed in the browser fails its signed hash.
			browser.Submit(page, "E'ATALHOSOCIO'.0001", Fields(filters, Fields(row, "vESTADO_0001", "x")));
			Assert.Equal(403, browser.Status);

			// The export's first routine stands in no part: the page names it.
			Assert.Contains("the routine S142", WebUtility.HtmlDecode(browser.Submit(page, "E'EXPORTAREXCEL'.", filters)));
		}
	}
}
