using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>Issue 32's daily reports' maintenance (424's pelnora133), as its address reaches it.</summary>
	public class Web80Tests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web80Tests(WebProgramSite site) => this.site = site;

		/// <summary>The daily reports' maintenance (pelnora133, opened by its address: Mantenimiento, pelnora088,
		/// stands in no part): today's sent reports of the company (a generated one, an older one and another
		/// company's left out); 'NOVOESTADO' with no row ticked gets the page's own message; with the first row
		/// ticked and a new status, that report alone takes it and the change is logged with its date and sequence.</summary>
		[Fact]
		public void TheDailyReportsMaintenanceChangesTheTickedReportsStatus()
		{
			WebProgramSite.Browser browser = site.LoggedUser(801, "rep801@example.com", "Rita");
			site.Db.Execute("INSERT INTO trpt001 (rptrucemi, rptdtaassinatura, rptseq, rpttmstassreporte, rptstatus) VALUES " +
				"('210000000012', @p0, 801, now(), 2), ('210000000012', @p0, 802, now(), 4), ('210000000012', @p0, 803, now(), 1), " +
				"('210000000012', @p1, 804, now(), 2), ('219999999999', @p0, 805, now(), 2) ON CONFLICT DO NOTHING", DateTime.Today, DateTime.Today.AddDays(-3));
			string page = browser.Get("pelnora133.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Mantenimiento de Reporte Diario", page);
			Assert.Equal("801", WebProgramSite.Hidden(page, "vGRIDRPTSEQ_0001"));
			Assert.Equal("802", WebProgramSite.Hidden(page, "vGRIDRPTSEQ_0002"));
			Assert.Equal("", WebProgramSite.Hidden(page, "vGRIDRPTSEQ_0003"));

			string[] rows = Drawn(page, "hsh", "vTOTALPAGINAS", "vMOSTRANDO2", "vAUXFILDATEINICIAL", "vAUXFILDATEFINAL", "nRC_GXsfl_52",
				"vGRIDEMIRUC_0001", "vGRIDRPTDTAASSINATURA_0001", "vGRIDRPTSEQ_0001", "vGRIDRPTQTDCOMPROVANTES_0001", "hsh_52_0001",
				"vGRIDEMIRUC_0002", "vGRIDRPTDTAASSINATURA_0002", "vGRIDRPTSEQ_0002", "vGRIDRPTQTDCOMPROVANTES_0002", "hsh_52_0002");
			string none = System.Net.WebUtility.HtmlDecode(browser.Submit(page, "E'NOVOESTADO'.", WebProgramSite.Fields(rows, "vNOVORPTSTATUS", "5")));
			Assert.Contains("Al menos un CFE debe ser seleccionado!", none);

			browser.Submit(page, "E'NOVOESTADO'.", WebProgramSite.Fields(rows, "vISCFESELECIONADO_0001", "true", "vNOVORPTSTATUS", "5"));
			Assert.Equal(200, browser.Status);
			Assert.Equal(new[] { "801|5", "802|4", "803|1", "804|2", "805|2" }, site.Db.Read("SELECT rptseq, rptstatus FROM trpt001 WHERE rptseq BETWEEN 801 AND 805 ORDER BY 1"));
			Assert.Equal(new[] { "210000000012 801|794 PELNORA133" }, site.Db.Read("SELECT logruc || ' ' || logrptseq, logerrcodigo || ' ' || trim(logobj) FROM tnuc010 WHERE logrptseq BETWEEN 801 AND 805"));
		}

		/// <summary>The fields as the page drew them, (name, value) pairs.</summary>
		static string[] Drawn(string page, params string[] names) =>
			System.Linq.Enumerable.ToArray(System.Linq.Enumerable.SelectMany(names, n => new[] { n, WebProgramSite.Hidden(page, n) }));
	}
}
