using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The maintenance pages of the daily reports (424's pelnora133) and of the batches (383's
	/// zaltarex), as their addresses reach them.</summary>
	public class DailyReportsAndBatchesMaintenanceTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public DailyReportsAndBatchesMaintenanceTests(WebProgramSite site) => this.site = site;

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

		/// <summary>The batches' maintenance (zaltarex, opened by its address like pelnora133): the company's batches
		/// created today (an older one and another company's left out); 'NOVOESTADO' with no new status gets the
		/// page's own message; with the first row ticked and a new status, that batch alone takes it.</summary>
		[Fact]
		public void TheBatchesMaintenanceChangesTheTickedBatchsStatus()
		{
			WebProgramSite.Browser browser = site.LoggedUser(802, "lot802@example.com", "Lucas");
			site.Db.Execute("INSERT INTO tcfe002 (empcodigo, lotcodigo, lotidrespuesta, lotidreceptor, lotsituacao, lottoken, lotdtahoraconsulta, lotdtahoracriacao, lotnomarch) VALUES " +
				"(1, 8021, 71, 81, 6, 'tok8021', @p0, @p0, 'a.xml'), (1, 8022, 72, 82, 6, 'tok8022', @p0, @p0, 'b.xml'), " +
				"(1, 8023, 73, 83, 6, 'tok8023', @p1, @p1, 'c.xml'), (2, 8024, 74, 84, 6, 'tok8024', @p0, @p0, 'd.xml') ON CONFLICT DO NOTHING", DateTime.Now, DateTime.Now.AddDays(-3));
			string page = browser.Get("zaltarex.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Mantenimiento de Lote", page);
			string[] codes = { WebProgramSite.Hidden(page, "vGRIDLOTCODIGO_0001"), WebProgramSite.Hidden(page, "vGRIDLOTCODIGO_0002"), WebProgramSite.Hidden(page, "vGRIDLOTCODIGO_0003") };
			Assert.Contains("8021", codes);
			Assert.Contains("8022", codes);
			Assert.Equal("", codes[2]);

			string[] rows = Drawn(page, "hsh", "vTOTALPAGINAS", "vMOSTRANDO2", "vAUXFILDATEINICIAL", "vAUXFILDATEFINAL", "nRC_GXsfl_72",
				"vGRIDLOTCODIGO_0001", "vGRIDLOTIDRESPUESTA_0001", "vGRIDLOTIDRECEPTOR_0001", "vGRIDLOTDTAHORACRIACAO_0001", "vGRIDLOTDTAHORACONSULTA_0001", "vGRIDLOTTOKEN_0001", "hsh_72_0001",
				"vGRIDLOTCODIGO_0002", "vGRIDLOTIDRESPUESTA_0002", "vGRIDLOTIDRECEPTOR_0002", "vGRIDLOTDTAHORACRIACAO_0002", "vGRIDLOTDTAHORACONSULTA_0002", "vGRIDLOTTOKEN_0002", "hsh_72_0002");
			string none = System.Net.WebUtility.HtmlDecode(browser.Submit(page, "E'NOVOESTADO'.", WebProgramSite.Fields(rows, "vISCFESELECIONADO_0001", "true")));
			Assert.Contains("¡Es obligatorio informar el Nuevo Estado deseado!", none);

			browser.Submit(page, "E'NOVOESTADO'.", WebProgramSite.Fields(rows, "vISCFESELECIONADO_0001", "true", "vNOVOLOTSITUACAO", "5"));
			Assert.Equal(200, browser.Status);
			Assert.Equal(new[] { codes[0] + "|5", codes[1] + "|6" }, site.Db.Read("SELECT lotcodigo, lotsituacao FROM tcfe002 WHERE lotcodigo IN (8021, 8022) ORDER BY lotcodigo = " + codes[1]));
		}

		/// <summary>The fields as the page drew them, (name, value) pairs.</summary>
		static string[] Drawn(string page, params string[] names) =>
			System.Linq.Enumerable.ToArray(System.Linq.Enumerable.SelectMany(names, n => new[] { n, WebProgramSite.Hidden(page, n) }));
	}
}
