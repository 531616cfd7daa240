using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>Consultar CFE and Anular rango de CFE (237's pelnora033, 155's pelnora070), each as its menu or link reaches it, logged in as an administrator of company 1.</summary>
	public class ReceiptQueryAndRangeVoidingTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceiptQueryAndRangeVoidingTests(WebProgramSite site) => this.site = site;

		/// <summary>Consultar CFE in the back office (no login sets the DorraVia Web mode): its Start sends the user on to the receipts' list.</summary>
		[Fact]
		public void ConsultarCfeSendsTheBackOfficeToTheReceiptsList()
		{
			Browser browser = site.LoggedUser(3301, "consulta033@example.com", "Consulta");
			browser.Get("pelnora033.aspx");
			Assert.Equal("pelnora130.aspx", browser.Location);
		}

		/// <summary>
		/// Anular rango de CFE (the master page's Configuraciones menu): the types of the company's CAEs in its
		/// combo; a range of a series no CAE holds gets the page's own message; searching the database lists the
		/// week's receipts, and Anular with none of them ticked gets the page's own message; a range of the
		/// company's CAE is voided (status 6).
		/// </summary>
		[Fact]
		public void AnularRangoDeCfeChecksTheRangeListsTheReceiptsAndVoidsARange()
		{
			site.Db.Row("tcae001", "caeseq,caeruc,caeserie,caenroini,caenrofim,caedtaautorizacao,caedtavencimento,caetipocfe", 7001m, "210000000012", "B", 1, 1000, System.DateTime.Today.AddDays(-30), System.DateTime.Today.AddYears(1), (short)111);
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfercprazsocial,cfedatemiss,cfetotmnttotal", 1m, (short)111, "B", 7011, (short)1, "Cliente Anular", System.DateTime.Today, 99.5m);
			Browser browser = site.LoggedUser(7002, "anular070@example.com", "Anular");
			string page = browser.Get("pelnora070.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Anular rango de CFE", WebUtility.HtmlDecode(page));
			Assert.Contains("<option value=\"111\">", page);

			string answer = browser.Submit(page, "EENTER.", "vCAETIPOCFE", "111", "vISNEWFILTERS", "true", "vCAESERIE", "A", "vBUSCARPOR", "1", "vCFENUMEROINICIAL", "1", "vCFENUMEROFINAL", "5", "vPERIODO", "1", "vMOSTRANDO2", "50");
			Assert.Contains("CAE no encontrada", WebUtility.HtmlDecode(answer));

			string found = browser.Submit(page, "EVBUSCARPOR.CLICK.", "vBUSCARPOR", "2", "vISNEWFILTERS", "true", "vPERIODO", "1", "vMOSTRANDO2", "50");
			Assert.Equal("Cliente Anular", Hidden(found, "CFERCPRAZSOCIAL_0001"));
			var fields = new System.Collections.Generic.List<string> { "vBUSCARPOR", "2", "vISNEWFILTERS", "true", "vPERIODO", "1", "vMOSTRANDO2", "50", "nRC_GXsfl_90", Hidden(found, "nRC_GXsfl_90"), "vISCFESELECIONADO_0001", "false" };
			foreach (string name in new[] { "CFESERIE_", "CFETIPO_", "CFENUMERO_", "CFEDATEMISS_", "CFERCPRAZSOCIAL_", "CFETOTMNTTOTAL_", "CFESTATUS_", "hsh_90_" })
				fields.AddRange(new[] { name + "0001", Hidden(found, name + "0001") });
			answer = browser.Submit(found, "EENTER.", fields.ToArray());
			Assert.Equal(200, browser.Status);
			Assert.Contains("Deberá seleccionar al menos un CFE.", WebUtility.HtmlDecode(answer));

			// With the CAE's range of the company's branch, a range of its numbers is voided through pcfe036.
			site.Db.Row("tcae001empresas", "caeseq,fxacodigo,empcaenroini,empcaenrofim,fxaapelido,empcodigo", 7001m, 1m, 1, 1000, "", 1m);
			site.Db.Row("tcae001rangossucursales", "caeseq,fxacodigo,fsuempcodigo", 7001m, 1m, 1m);
			answer = browser.Submit(page, "EENTER.", "vCAETIPOCFE", "111", "vISNEWFILTERS", "true", "vCAESERIE", "B", "vBUSCARPOR", "1", "vCFENUMEROINICIAL", "20", "vCFENUMEROFINAL", "22", "vPERIODO", "1", "vMOSTRANDO2", "50");
			Assert.Contains("Rangos de CFE anulados correctamente", WebUtility.HtmlDecode(answer));
			Assert.Equal(new[] { "20|6", "21|6", "22|6" }, site.Db.Read("SELECT cfenumero, cfestatus FROM tcfe001 WHERE cfeserie = 'B' AND cfenumero BETWEEN 20 AND 22 ORDER BY 1"));
		}
	}
}
