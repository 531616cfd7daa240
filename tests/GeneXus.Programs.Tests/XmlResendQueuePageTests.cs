using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The XML resend queue page (brateren, "Reenvío de XML vía Intercambio"): the in-house installation
	/// (galrorio's ParTipoDorraVia 1) lists the Default store's TNUC050, the cloud one (2) the Logs store's tnuc055,
	/// as a logged administrator of company 1.</summary>
	public class XmlResendQueuePageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public XmlResendQueuePageTests(WebProgramSite site)
		{
			this.site = site;
			if (site.Db.Read("SELECT parcodigo, partipodorravia FROM galrorio").Count == 0)
				site.Db.Row("galrorio", "parcodigo,partipodorravia", 1, (short)1);
			site.Db.Execute("UPDATE galrorio SET partipodorravia = 1; DELETE FROM tnuc050; DELETE FROM tnuc055");
		}

		/// <summary>A queued XML of company 1 loaded this many hours ago, in this state (an "RC", the acknowledgment of
		/// the other company's CFEs, has company 1 as its receiver).</summary>
		void Queued(long code, int hoursAgo, string state, string type = "EE") =>
			site.Db.Execute("INSERT INTO tnuc050 (intcodigo, intempcodigo, intemiempruc, intrcpempruc, intfchhoracad, intacaointercambio, intintentos, intxml, " +
				"intfilaintercambioestado, inttipo, cfenumero, cfeserie, cfetipo, intnombrearchivo) VALUES (@p0, 1, @p5, @p6, @p1, 'E', 2, '<CFE/>', @p2, @p3, @p4, 'A', 111, 'sobre.xml')",
				code, DateTime.Now.AddHours(-hoursAgo), state, type, (int)(code - 5100),
				type == "RC" ? "219999990019" : "210000000012", type == "RC" ? "210000000012" : "219999990019");

		/// <summary>The filters as the page drew them (the first-load flag kept), and these fields.</summary>
		static string[] Form(string page, params string[] more)
		{
			string[] fields = { "hsh", Hidden(page, "hsh"), "nRC_GXsfl_53", Hidden(page, "nRC_GXsfl_53"), "vISFIRST", "true", "vEMPCODIGOSESION", Hidden(page, "vEMPCODIGOSESION"),
				"vFILTRORUCEMISOR", Hidden(page, "vFILTRORUCEMISOR"), "vFILTROEMPCODIGO", Hidden(page, "vFILTROEMPCODIGO"), "vFILTRORUCRECEPTOR", "", "vFILTROESTADO", "",
				"vFILTROFECHAINICIAL", Hidden(page, "vFILTROFECHAINICIAL"), "vFILTROFECHAFINAL", Hidden(page, "vFILTROFECHAFINAL"), "vFILTROTIPO", "", "vMOSTRANDO2", "50",
				"vPAGATUAL", "1", "vTOTALPAGINAS", Hidden(page, "vTOTALPAGINAS"), "vTOTALREGISTORS", Hidden(page, "vTOTALREGISTORS") };
			return Fields(fields, more);
		}

		/// <summary>The posted values of grid row 0001 as drawn, with its hash, the row checked or not.</summary>
		static string[] Row(string page, bool selected, string state) => new[] { "vISSELECIONADO_0001", selected ? "true" : "false", "hsh_53_0001", Hidden(page, "hsh_53_0001"),
			"vINTCODIGO_0001", Hidden(page, "vINTCODIGO_0001"), "vINTEMIEMPRUC_0001", Hidden(page, "vINTEMIEMPRUC_0001"), "vINTEMPCODIGO_0001", Hidden(page, "vINTEMPCODIGO_0001"),
			"vINTRCPEMPRUC_0001", Hidden(page, "vINTRCPEMPRUC_0001"), "vINTFCHHORACAD_0001", Hidden(page, "vINTFCHHORACAD_0001"), "vINTFCHHORAEXEC_0001", Hidden(page, "vINTFCHHORAEXEC_0001"),
			"vINTESTADO_0001", state, "vINTINTENTOS_0001", Hidden(page, "vINTINTENTOS_0001"), "vCFETIPO_0001", "111", "vCFESERIE_0001", "A",
			"vCFENUMERO_0001", Hidden(page, "vCFENUMERO_0001") };

		[Fact]
		public void TheQueueListsTheLastWeeksXmlsNewestFirst()
		{
			Queued(5101, 30, "E");
			Queued(5102, 2, "R", "RC");
			Queued(5103, 24 * 9, "E");
			Browser browser = site.LoggedUser(5190, "reenvio@example.com", "Reenvio");
			string page = browser.Get("brateren.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Reenvío de XML vía Intercambio", WebUtility.HtmlDecode(page));
			Assert.Equal("210000000012", Hidden(page, "vFILTRORUCEMISOR"));
			// The default week holds two of the three, the newest first; an "RC" row shows its RUTs swapped back.
			Assert.Equal("2", Hidden(page, "vTOTALREGISTORS"));
			Assert.Equal("5102", Hidden(page, "vINTCODIGO_0001"));
			Assert.Equal("210000000012", Hidden(page, "vINTEMIEMPRUC_0001"));
			Assert.Equal("219999990019", Hidden(page, "vINTRCPEMPRUC_0001"));
			Assert.Equal("Acuse de Comprobantes", Hidden(page, "vTIPODESCRICAO_0001"));
			Assert.Equal("5101", Hidden(page, "vINTCODIGO_0002"));
			Assert.Equal("CFE Entre Empresas", Hidden(page, "vTIPODESCRICAO_0002"));
			Assert.DoesNotContain("5103", page);
		}

		/// <summary>The cloud installation pages through the Logs store's tnuc055 (its sending tasks, tarea 1), here
		/// filtered by state.</summary>
		[Fact]
		public void TheCloudInstallationListsTheLogsStoresQueueByState()
		{
			site.Db.Execute("UPDATE galrorio SET partipodorravia = 2");
			for (int i = 1; i <= 3; i++)
				site.Db.Execute("INSERT INTO tnuc055 (filintcodigo, filintfchhoracad, filintxml, filintestado, filintintentos, filinttarea, filintacaointercambio, filinttipo, " +
					"filintemiempruc, filintrcpempruc, filintempcodigo, filintcfetipo, filintcfeserie, filintcfenumero, filintnombrearchivo) " +
					"VALUES (@p0, @p1, '<CFE/>', @p2, 1, @p3, 'E', 'EE', '210000000012', '219999990019', 1, 111, 'A', @p4, 'sobre.xml')",
					(long)(5130 + i), DateTime.Now.AddHours(-i), i == 2 ? "R" : "E", (short)(i == 3 ? 2 : 1), 700 + i);
			Browser browser = site.LoggedUser(5190, "reenvio@example.com", "Reenvio");
			string page = browser.Get("brateren.aspx");
			Assert.Equal("2", Hidden(page, "vTOTALREGISTORS"));
			Assert.Equal("5131", Hidden(page, "vINTCODIGO_0001"));
			Assert.Equal("702", Hidden(page, "vCFENUMERO_0002"));
			page = browser.Submit(page, "E'PRIMEIRO'.", Form(page, "vFILTROESTADO", "R"));
			Assert.Equal("1", Hidden(page, "vTOTALREGISTORS"));
			Assert.Equal("5132", Hidden(page, "vINTCODIGO_0001"));
		}

		/// <summary>The resend of a row runs pint012 against TNUC050; its statements name columns this schema's
		/// TNUC050 lacks, so it answers its own failure and the row stays as it was.</summary>
		[Fact]
		public void ResendingARowRunsTheResendAndShowsItsFailure()
		{
			Queued(5111, 1, "R");
			Browser browser = site.LoggedUser(5190, "reenvio@example.com", "Reenvio");
			string page = browser.Get("brateren.aspx");
			Assert.Equal("5111", Hidden(page, "vINTCODIGO_0001"));
			string[] fields = Form(page, Row(page, false, "R"));
			page = browser.Submit(page, "EVREENVIARXML.CLICK.0001", fields);
			Assert.Equal(200, browser.Status);
			Assert.Contains("Falla al reenviar el XML", WebUtility.HtmlDecode(page));
			Assert.Equal("R|2", site.Db.Read("SELECT intfilaintercambioestado, intintentos FROM tnuc050 WHERE intcodigo = 5111")[0]);
			// A row whose posted values were changed fails the row's hash.
			browser.Submit(page, "EVREENVIARXML.CLICK.0001", Fields(fields, "vINTCODIGO_0001", "5999"));
			Assert.Equal(403, browser.Status);
		}

		/// <summary>The page's own checks: a row still processing is not resent, resending with no row checked is
		/// refused, and a search needs a RUT or a branch and an initial date not after the final one.</summary>
		[Fact]
		public void TheResendAndTheSearchCheckTheirRules()
		{
			Queued(5121, 1, "P");
			Browser browser = site.LoggedUser(5190, "reenvio@example.com", "Reenvio");
			string page = browser.Get("brateren.aspx");
			string processing = WebUtility.HtmlDecode(browser.Submit(page, "EVREENVIARXML.CLICK.0001", Form(page, Row(page, false, "P"))));
			Assert.Contains("El XML está siendo procesado. Aguarde el fin del procesamiento.", processing);
			string none = WebUtility.HtmlDecode(browser.Submit(page, "E'REENVIARSELECCIONADOS'.", Form(page, Row(page, false, "P"))));
			Assert.Contains("¡No hay XML seleccionados!", none);
			string noRuc = WebUtility.HtmlDecode(browser.Submit(page, "E'PRIMEIRO'.", Form(page, "vFILTRORUCEMISOR", "", "vFILTROEMPCODIGO", "0")));
			Assert.Contains("Es necesario informar un RUT y/o el código de la sucursal para realizar la consulta.", noRuc);
			Assert.Equal("0", Hidden(noRuc, "vTOTALREGISTORS"));
			string dates = WebUtility.HtmlDecode(browser.Submit(page, "E'PRIMEIRO'.", Form(page, "vFILTROFECHAINICIAL", Hidden(page, "vFILTROFECHAFINAL"), "vFILTROFECHAFINAL", Hidden(page, "vFILTROFECHAINICIAL"))));
			Assert.Contains("Fecha inicial no puede ser mayor que fecha final.", dates);
		}
	}
}
