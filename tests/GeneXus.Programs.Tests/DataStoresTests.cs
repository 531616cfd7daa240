using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The tables of the Dashboards and Logs stores, which the reorganization creates, as the dashboard's key page, its API and the bounce webhook use them.</summary>
	public class DataStoresTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public DataStoresTests(WebProgramSite site)
		{
			this.site = site;
		}

		[Fact]
		public void TheReorganizationCreatesTheDashboardsAndLogsTables()
		{
			string columns = string.Join(",", site.Db.Read("SELECT table_name, column_name FROM information_schema.columns " +
				"WHERE table_schema = current_schema AND table_name IN ('dtnuc035', 'dtcfe001', 'dempresa', 'tlog005') ORDER BY 1, 2"));
			Assert.Contains("dtnuc035|dsocapikey", columns);
			Assert.Contains("dtcfe001|dcfestatusacuse", columns);
			Assert.Contains("dempresa|demptoken", columns);
			Assert.Contains("tlog005|lgcontent", columns);
		}

		/// <summary>
		/// An administrator generates a partner's key on the dashboard page (dashextdashboard, its hash kept in dtnuc035); the
		/// dashboard API (apidash) then answers that key with the partner's company from dtnuc007 and dtnuc007rut, once
		/// the company's RUT is active for the partner (dtextdashrut); another key is refused.
		/// </summary>
		[Fact]
		public void APartnersGeneratedKeyReadsItsCompanyThroughTheDashboardApi()
		{
			Guid salt = Guid.Empty;
			new pnuc408().execute("secreta", ref salt, out string hash);
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrsal, usrtpologin) " +
				"VALUES (152, 'dash15@example.com', @p0, 'Dash', 0, 1, 0, 0, 0, 'A', @p1, 1)", hash, salt);
			site.Db.Execute("INSERT INTO dtnuc035 VALUES (1, 'SOCIO15', 'Socio Quince', NULL, 'A')");
			site.Db.Execute("INSERT INTO dtnuc007 (dempcodigo, dempruc, dempnomsucursal, dempsucstatus) VALUES (15, '215000000019', 'Casa Quince', 1)");
			site.Db.Execute("INSERT INTO dtnuc007rut VALUES ('215000000019', 'Quince SA')");
			site.Db.Execute("INSERT INTO dtnuc007produtos VALUES (15, 1, 'SOCIO15')");
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			browser.Submit(browser.Get("jallaren.aspx"), "E'LOGIN'.", "vUSREMAIL", "dash15@example.com", "vUSRSENHA", "secreta");
			string page = browser.Submit(browser.Get("dashextdashboard.aspx"), "E'GENERAR'.", "vCHAVEPARCEIRO", "SOCIO15");
			string key = Regex.Match(page, "name=\"vCHAVECLARA\"[^>]*value=\"([^\"]*)\"|value=\"([^\"]*)\"[^>]*name=\"vCHAVECLARA\"").Groups.Cast<Group>().Skip(1).First(g => g.Success).Value;
			Assert.StartsWith("dash_", key);
			Assert.Single(site.Db.Read("SELECT dsocsequencial, dsocapikey FROM dtnuc035 WHERE dsocapikey IS NOT NULL"));

			(int status, string answer) = site.Send("GET", "rest/apidash/alcance?sucursal=15", null, "Authorization: Bearer " + key);
			Assert.Equal(403, status);
			Assert.Equal("SIN_RUT_ACTIVO", (string)JObject.Parse(answer)["error"]["code"]);

			site.Db.Execute("INSERT INTO dtextdashrut VALUES ('SOCIO15', '215000000019', now(), 152)");
			(status, answer) = site.Send("GET", "rest/apidash/alcance?sucursal=15", null, "Authorization: Bearer " + key);
			Assert.Equal(200, status);
			Assert.Contains("Quince SA", answer);
			Assert.Contains("Casa Quince", answer);

			(status, _) = site.Send("GET", "rest/apidash/alcance?sucursal=15", null, "Authorization: Bearer dash_" + new string('x', 43));
			Assert.Equal(401, status);
		}

		/// <summary>
		/// On the dashboard page an administrator ticks the second of a partner's two RUTs and activates it: each row posts
		/// back its RUT and the one signed hash drawn for it, and the RUT is stored as active for the partner (dtextdashrut).
		/// </summary>
		[Fact]
		public void AnAdministratorActivatesThePartnersSecondRut()
		{
			site.Db.Execute("INSERT INTO dtnuc035 VALUES (157, 'SOCIO157', 'Socio Ciento Cincuenta y Siete', NULL, 'A')");
			site.Db.Execute("INSERT INTO dtnuc007 (dempcodigo, dempruc, dempnomsucursal, dempsucstatus) VALUES (157, '215700000011', 'Uno', 1), (158, '215800000010', 'Dos', 1)");
			site.Db.Execute("INSERT INTO dtnuc007rut VALUES ('215700000011', 'Uno SA'), ('215800000010', 'Dos SA')");
			site.Db.Execute("INSERT INTO dtnuc007produtos VALUES (157, 1, 'SOCIO157'), (158, 1, 'SOCIO157')");
			Guid salt = Guid.Empty;
			new pnuc408().execute("secreta", ref salt, out string hash);
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrsal, usrtpologin) " +
				"VALUES (157, 'dash157@example.com', @p0, 'Dash', 0, 1, 0, 0, 0, 'A', @p1, 1)", hash, salt);
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			browser.Submit(browser.Get("jallaren.aspx"), "E'LOGIN'.", "vUSREMAIL", "dash157@example.com", "vUSRSENHA", "secreta");
			string page = browser.Submit(browser.Get("dashextdashboard.aspx"), "E'BUSCAR'.", "vCHAVEPARCEIRO", "SOCIO157");
			browser.Submit(page, "E'ACTIVAR'.", "vCHAVEPARCEIRO", "SOCIO157", "nRC_GXsfl_86", "2", "vISSELECIONADO_0002", "true",
				"vGRIDRUC_0001", WebProgramSite.Hidden(page, "vGRIDRUC_0001"), "hsh_860001", WebProgramSite.Hidden(page, "hsh_860001"),
				"vGRIDRUC_0002", WebProgramSite.Hidden(page, "vGRIDRUC_0002"), "hsh_860002", WebProgramSite.Hidden(page, "hsh_860002"));
			Assert.Equal(200, browser.Status);
			Assert.Equal("SOCIO157|215800000010", Assert.Single(site.Db.Read("SELECT dextdashsocio, dextdashruc FROM dtextdashrut WHERE dextdashsocio = 'SOCIO157'")));
		}

		/// <summary>The acknowledgements' API (api_dash_acuses) counts a partner's receipts of the period per acknowledgement status, from dtcfe001.</summary>
		[Fact]
		public void TheAcknowledgementsApiCountsThePartnersReceiptsPerStatus()
		{
			site.Db.Execute("INSERT INTO dtnuc007 (dempcodigo, dempruc, dempsucstatus) VALUES (16, '216000000018', 1), (17, '217000000017', 1)");
			site.Db.Execute("INSERT INTO dtnuc007produtos VALUES (16, 1, 'SOCIO16'), (17, 1, 'SOCIO16')");
			site.Db.Execute("INSERT INTO dtcfe001 (dempcodigo, dcfetipo, dcfeserie, dcfenumero, dcfedatassinatura, dcfestatusacuse) VALUES " +
				"(16, 111, 'A', 1, '2026-03-02', 1), (17, 111, 'A', 2, '2026-03-03', 1), (16, 111, 'A', 3, '2026-03-04', 2), (16, 111, 'A', 4, '2026-05-01', 1)");
			(int status, string answer) = site.Send("POST", "rest/api_dash_acuses", "{}", "EmpCodigo: 16", "DataInicial: 01/03/2026", "DataFinal: 31/03/2026");
			Assert.Equal(200, status);
			JArray counts = JArray.Parse(answer);
			Assert.Equal(2, (int)counts.First(c => (int)c["StatusAcuse"] == 1)["qtdCFEs"]);
			Assert.Equal(1, (int)counts.First(c => (int)c["StatusAcuse"] == 2)["qtdCFEs"]);
		}

		/// <summary>
		/// The reports' API (api_dash_reportes) finds the partner of the company token (dempresa), and counts the reports of
		/// the partner's RUTs in the period per status (drpt) and their omitted reports (omis).
		/// </summary>
		[Fact]
		public void TheReportsApiCountsThePartnersReportsPerStatusAndTheOmittedOnes()
		{
			site.Db.Execute("INSERT INTO dempresa VALUES (18, 1, '218000000016', 'SOCIO18', 1, 9018), (19, 1, '219000000015', 'SOCIO18', 1, NULL), (20, 1, '220000000011', 'OTRO', 1, NULL)");
			site.Db.Execute("INSERT INTO drpt VALUES ('218000000016', '2026-04-02', 1, 2), ('219000000015', '2026-04-03', 1, 2), ('219000000015', '2026-04-04', 2, 3), " +
				"('220000000011', '2026-04-05', 1, 2), ('218000000016', '2026-06-01', 1, 2)");
			site.Db.Execute("INSERT INTO omis VALUES ('218000000016', '2026-04-10', '2026-04-20'), ('220000000011', '2026-04-10', '2026-04-20')");
			(int status, string answer) = site.Send("POST", "rest/api_dash_reportes", "{}", "EmpCodigo: 9018", "DataInicial: 01/04/2026", "DataFinal: 30/04/2026");
			Assert.Equal(200, status);
			JObject reports = JObject.Parse(answer);
			Assert.Equal(1, (int)reports["Rptqtdomissos"]);
			JToken received = reports["ReportePorStatus"].Single(s => (int)s["RptStatus"] == 2);
			Assert.Equal(2, (int)received["Rptqtd"]);
			Assert.Equal("Reporte Recibido", (string)received["Rptstatusdescritivo"]);
			Assert.Equal(1, (int)reports["ReportePorStatus"].Single(s => (int)s["RptStatus"] == 3)["Rptqtd"]);
		}

		/// <summary>The bounce webhook called with the mail service's token keeps the notification in the Logs store's tlog005, where the mail log page finds it.</summary>
		[Fact]
		public void TheBounceWebhookLeavesItsRowInTheLogsTableAndTheMailLogPageListsIt()
		{
			string bounce = "{\"SDT_PostMark_Bounce\":{\"EMail\":\"gone15@example.com\",\"Recordtype\":\"Bounce\"}}";
			(int status, string answer) = site.Send("POST", "rest/postmarkwebhookapi/PostmarkWebhookAPI/PostMarkBounce", bounce, "Authorization: " + site.Setting("TokenPostMark"));
			Assert.Equal(200, status);
			Assert.StartsWith("Bounce|{", Assert.Single(site.Db.Read("SELECT lgrecordtype, lgcontent FROM tlog005 WHERE lgemail = 'gone15@example.com'")));

			// The mail log page (pelnora194), which an administrator of the cloud installation (galrorio's ParTipoDorraVia 2) opens, lists it.
			string[][] required = site.Db.Read("SELECT column_name, data_type FROM information_schema.columns WHERE table_name = 'galrorio' AND is_nullable = 'NO'").Select(c => c.Split('|')).ToArray();
			site.Db.Execute("INSERT INTO galrorio (" + string.Join(", ", required.Select(c => c[0])) + ") VALUES (" +
				string.Join(", ", required.Select(c => c[1] == "numeric" || c[1] == "smallint" || c[1] == "integer" ? "0" : c[1].StartsWith("timestamp") ? "now()" : "''")) + ")");
			site.Db.Execute("UPDATE galrorio SET partipodorravia = 2");
			Guid salt = Guid.Empty;
			new pnuc408().execute("secreta", ref salt, out string hash);
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrsal, usrtpologin) " +
				"VALUES (153, 'mail15@example.com', @p0, 'Mail', 0, 1, 0, 0, 0, 'A', @p1, 1)", hash, salt);
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			browser.Submit(browser.Get("jallaren.aspx"), "E'LOGIN'.", "vUSREMAIL", "mail15@example.com", "vUSRSENHA", "secreta");
			string page = browser.Get("pelnora194.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("gone15@example.com", page);
		}
	}
}
