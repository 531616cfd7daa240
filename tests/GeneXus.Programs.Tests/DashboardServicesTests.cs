using System;
using System.IO;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The dashboard's certificate, issued-CFE and KPI services and the job catalogue's web procedure, called as their clients call them.</summary>
	public class DashboardServicesTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public DashboardServicesTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A partner's active branches (dtnuc007, dtnuc007produtos); branch 'inactive' has another status.</summary>
		void Partner(string key, int first, int inactive)
		{
			site.Db.Execute($"INSERT INTO dtnuc007 (dempcodigo, dempruc, dempnomsucursal, dempsucstatus) VALUES ({first}, '2{first}00000000', 'Casa {first}', 1), " +
				$"({first + 1}, '2{first + 1}00000000', 'Casa {first + 1}', 1), ({inactive}, '2{inactive}00000000', 'Casa {inactive}', 0)");
			site.Db.Execute($"INSERT INTO dtnuc007produtos VALUES ({first}, 1, '{key}'), ({first + 1}, 1, '{key}'), ({inactive}, 1, '{key}')");
		}

		/// <summary>
		/// The certificates' API (api_dash_certificado) lists the certificates of the partner's active branches' RUTs that
		/// expire within a month, with the RUT's name; expired, later and inactive branches' ones are left out.
		/// </summary>
		[Fact]
		public void TheCertificatesApiListsThePartnersCertificatesExpiringWithinAMonth()
		{
			Partner("SOCIO171", 171, 173);
			site.Db.Execute("INSERT INTO dtnuc007rut VALUES ('217100000000', 'Ciento Setenta y Uno SA')");
			site.Db.Execute("INSERT INTO dtnuc007certificados VALUES ('217100000000', 1, 'CER-SOON', now() + interval '10 days', 'A'), " +
				"('217100000000', 2, 'CER-LATER', now() + interval '60 days', 'A'), ('217200000000', 1, 'CER-EXPIRED', now() - interval '2 days', 'A'), " +
				"('217300000000', 1, 'CER-INACTIVE', now() + interval '5 days', 'A')");
			(int status, string answer) = site.Send("POST", "rest/api_dash_certificado", "{}", "EmpCodigo: 172");
			Assert.Equal(200, status);
			JToken certificate = JArray.Parse(answer).Single();
			Assert.Equal("CER-SOON", (string)certificate["CerID"]);
			Assert.Equal("Ciento Setenta y Uno SA", (string)certificate["EmpRazSocial"]);
			Assert.Equal("217100000000", ((string)certificate["EmpRuc"]).Trim());
		}

		/// <summary>
		/// The issued CFEs' API (api_dash_emitidos) answers the ten newest authorized CFEs of the partner's active branches,
		/// newest first, with the branch's name and the type's and status's descriptions.
		/// </summary>
		[Fact]
		public void TheIssuedApiAnswersThePartnersTenNewestAuthorizedCfes()
		{
			Partner("SOCIO174", 174, 176);
			for (int n = 1; n <= 11; n++)
				site.Db.Execute($"INSERT INTO dtcfe001 (dempcodigo, dcfetipo, dcfeserie, dcfenumero, dcfedatassinatura, dcfedathorassinatura, dcfestatus) VALUES " +
					$"({(n % 2 == 0 ? 174 : 175)}, 101, 'A', {n}, '2026-02-{n:00}', '2026-02-{n:00} 10:00', 5)");
			site.Db.Execute("INSERT INTO dtcfe001 (dempcodigo, dcfetipo, dcfeserie, dcfenumero, dcfedatassinatura, dcfedathorassinatura, dcfestatus) VALUES " +
				"(174, 101, 'A', 20, '2026-02-20', '2026-02-20 10:00', 3), (176, 101, 'A', 21, '2026-02-21', '2026-02-21 10:00', 5)");
			(int status, string answer) = site.Send("POST", "rest/api_dash_emitidos", "{}", "EmpCodigo: 174");
			Assert.Equal(200, status);
			JArray cfes = (JArray)JObject.Parse(answer)["CFE"];
			Assert.Equal(Enumerable.Range(2, 10).Reverse(), cfes.Select(c => (int)c["CFENumero"]));
			Assert.Equal("Casa 175", (string)cfes[0]["EmpNomSucursal"]);
			Assert.Equal(gxdomainstatuscfe.getDescription(null, 5), (string)cfes[0]["Cfestatusdescritivo"]);
			Assert.Equal(gxdomaintpcomprovante.getDescription(null, 101), (string)cfes[0]["Cfetipodescritivo"]);
		}

		/// <summary>
		/// The KPIs' API (api_dash_kpis) counts the partner's authorized CFEs of the period, bills each in the local currency
		/// (the amount times its exchange rate, or the amount when there is none) and names the partner; a branch with no
		/// partner gets empty figures.
		/// </summary>
		[Fact]
		public void TheKpisApiTotalsThePartnersPeriodInLocalCurrency()
		{
			Partner("SOCIO177", 177, 179);
			site.Db.Execute("INSERT INTO dtnuc035 (dsocsequencial, dsocclavesocio, dsocrazaosocial) VALUES (177, 'SOCIO177', 'Socio Ciento Setenta y Siete')");
			site.Db.Execute("INSERT INTO dtcfe001 (dempcodigo, dcfetipo, dcfeserie, dcfenumero, dcfedatassinatura, dcfestatus, dcfetottipcambio, dcfetotmntpagar) VALUES " +
				"(177, 101, 'A', 1, '2026-01-05', 5, 0, 100), (178, 101, 'A', 2, '2026-01-06', 5, 40, 10), (177, 101, 'A', 3, '2026-01-07', 3, 0, 1000), " +
				"(177, 101, 'A', 4, '2026-02-07', 5, 0, 1000), (179, 101, 'A', 5, '2026-01-08', 5, 0, 1000)");
			// Documents received today for the branches' RUTs are counted; one imported three days ago is not.
			string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), old = DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd HH:mm:ss");
			site.Db.Execute("INSERT INTO dtent001 (dempruc, dentdtahraimportacao, dentrutemi, denttipo, dentserie, dentnumero) VALUES " +
				$"('217700000000', '{now}', '219999990015', 111, 'A', 1), ('217800000000', '{now}', '219999990015', 111, 'A', 2), ('217700000000', '{old}', '219999990015', 111, 'A', 3)");
			(int status, string answer) = site.Send("POST", "rest/api_dash_kpis", "{}", "EmpCodigo: 177", "DataInicial: 01/01/2026", "DataFinal: 31/01/2026");
			Assert.Equal(200, status);
			JObject kpis = JObject.Parse(answer);
			Assert.Equal("Socio Ciento Setenta y Siete", (string)kpis["Nomeparceiro"]);
			Assert.Equal(2, (int)kpis["Qtdempresasparceiro"]);
			Assert.Equal(2, (int)kpis["Totalemissoes"]);
			Assert.Equal(500m, (decimal)kpis["Totalfaturado"]);
			Assert.Equal(2, (int)kpis["Totalrecebidos"]);

			(status, answer) = site.Send("POST", "rest/api_dash_kpis", "{}", "EmpCodigo: 999177", "DataInicial: 01/01/2026", "DataFinal: 31/01/2026");
			Assert.Equal(200, status);
			kpis = JObject.Parse(answer);
			Assert.Equal(0, (int)kpis["Qtdempresasparceiro"]);
			Assert.Equal(0m, (decimal)kpis["Totalfaturado"]);
		}

		/// <summary>The job catalogue (renbedor_buscaaplicativos, from putil018) answers a POST with the scheduler's jobs; another method gets nothing.</summary>
		[Fact]
		public void TheJobCatalogueAnswersAPostWithTheSchedulersJobs()
		{
			(int status, string answer) = site.Send("POST", "renbedor_buscaaplicativos.aspx", "{}");
			Assert.Equal(200, status);
			JArray jobs = JArray.Parse(answer);
			Assert.Equal(11, jobs.Count);
			Assert.Equal(4, jobs.Count(j => (string)j["NomeExe"] == "sydanix.exe"));
			JToken first = jobs[0];
			Assert.Equal("galtavan.exe", (string)first["NomeExe"]);
			Assert.Equal("0 24", (string)first["Parametros"]);
			Assert.Equal(5, (int)first["Intervalo"]["Segundosminutos"]);

			(status, answer) = site.Send("GET", "renbedor_buscaaplicativos.aspx", null);
			Assert.Equal(200, status);
			Assert.Equal("", answer);
		}
	}
}
