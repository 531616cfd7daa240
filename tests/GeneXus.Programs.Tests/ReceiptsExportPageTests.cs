using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The receipts' export (pelnora075), as its link reaches it, logged in as an administrator of company 1.</summary>
	public class ReceiptsExportPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceiptsExportPageTests(WebProgramSite site) => this.site = site;

		/// <summary>pelnora075: the company's exportable receipts of the last week, filtered by number; an export with no file type chosen gets the page's message.</summary>
		[Fact]
		public void TheReceiptsExportListsTheExportableReceiptsFiltersThemAndChecksTheFileType()
		{
			string cols = "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfercprazsocial,cfedatemiss,cfedatassinatura";
			site.Db.Row("tcfe001", cols, 1m, (short)101, "E", 7501, (short)2, "Receptor Uno", DateTime.Today.AddDays(-1), DateTime.Today.AddDays(-1));
			site.Db.Row("tcfe001", cols, 1m, (short)101, "E", 7502, (short)5, "Receptor Dos", DateTime.Today.AddDays(-2), DateTime.Today.AddDays(-2));
			site.Db.Row("tcfe001", cols, 1m, (short)101, "E", 7503, (short)3, "Rechazado Tres", DateTime.Today.AddDays(-1), DateTime.Today.AddDays(-1));
			Browser browser = site.LoggedUser(8401, "export075@example.com", "Export");
			string page = browser.Get("pelnora075.aspx");
			Assert.Equal(200, browser.Status);
			string shown = WebUtility.HtmlDecode(page);
			Assert.Contains("Exportación de Sobre", shown);
			Assert.Contains("Receptor Uno", shown);
			Assert.Contains("Receptor Dos", shown);
			Assert.DoesNotContain("Rechazado Tres", shown);

			string found = WebUtility.HtmlDecode(browser.Submit(page, "E'BUSCAR'.", "vCFENUMERO", "7502", "vFILTRODATA", "1", "vFILDATEMIASS", "1", "vMOSTRANDO2", "50"));
			Assert.Contains("Receptor Dos", found);
			Assert.DoesNotContain("Receptor Uno", found);

			string none = WebUtility.HtmlDecode(browser.Submit(page, "E'EXPORTAR'.", "vFILTRODATA", "1", "vFILDATEMIASS", "1", "vMOSTRANDO2", "50", "nRC_GXsfl_97", "0"));
			Assert.Contains("Es necesario seleccionar el tipo de archivo que desea exportar", none);
		}
	}
}
