using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The services of parts 470-563, called as their clients call them.</summary>
	public class DashboardCompaniesApiTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public DashboardCompaniesApiTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>
		/// The companies' API (api_dash_empresas) lists the CFEs of the period of the partner's active branches, whatever
		/// their status, with their count and their total in the local currency (the amount times its exchange rate, or the
		/// amount when there is none); an inactive branch's and another period's are left out.
		/// </summary>
		[Fact]
		public void TheCompaniesApiListsThePartnersPeriodCfesWithTheirLocalTotal()
		{
			site.Db.Execute("INSERT INTO dtnuc007 (dempcodigo, dempruc, dempnomsucursal, dempsucstatus) VALUES " +
				"(470, '247000000000', 'Casa 470', 1), (471, '247100000000', 'Casa 471', 1), (472, '247200000000', 'Casa 472', 0)");
			site.Db.Execute("INSERT INTO dtnuc007produtos VALUES (470, 1, 'SOCIO470'), (471, 1, 'SOCIO470'), (472, 1, 'SOCIO470')");
			site.Db.Execute("INSERT INTO dtcfe001 (dempcodigo, dcfetipo, dcfeserie, dcfenumero, dcfedatassinatura, dcfestatus, dcfetottipcambio, dcfetotmntpagar) VALUES " +
				"(470, 101, 'A', 1, '2026-03-05', 5, 0, 100), (471, 111, 'B', 2, '2026-03-06', 3, 40, 10), " +
				"(470, 101, 'A', 3, '2026-04-01', 5, 0, 1000), (472, 101, 'A', 4, '2026-03-07', 5, 0, 1000)");
			(int status, string answer) = site.Send("POST", "rest/api_dash_empresas", "{}", "EmpCodigo: 471", "DataInicial: 01/03/2026", "DataFinal: 31/03/2026");
			Assert.Equal(200, status);
			JObject cfes = JObject.Parse(answer);
			Assert.Equal(2, (int)cfes["QtdEmitidos"]);
			Assert.Equal(500m, (decimal)cfes["Totalemitido"]);
			Assert.Equal(new[] { 1, 2 }, cfes["CFE"].Select(c => (int)c["CFENumero"]).OrderBy(n => n));
			JToken second = cfes["CFE"].Single(c => (int)c["CFENumero"] == 2);
			Assert.Equal("B", (string)second["CFESerie"]);
			Assert.Equal(gxdomainstatuscfe.getDescription(null, 3), (string)second["Cfestatusdescritivo"]);
			Assert.Equal(gxdomaintpcomprovante.getDescription(null, 111), (string)second["Cfetipodescritivo"]);
		}

		/// <summary>The companies' API counts and totals every CFE of the period, though it lists only the first ten.</summary>
		[Fact]
		public void TheCompaniesApiCountsAndTotalsEveryCfeBeyondTheTenListed()
		{
			site.Db.Execute("INSERT INTO dtnuc007 (dempcodigo, dempruc, dempnomsucursal, dempsucstatus) VALUES (473, '247300000000', 'Casa 473', 1)");
			site.Db.Execute("INSERT INTO dtnuc007produtos VALUES (473, 1, 'SOCIO473')");
			for (int n = 1; n <= 12; n++)
				site.Db.Execute("INSERT INTO dtcfe001 (dempcodigo, dcfetipo, dcfeserie, dcfenumero, dcfedatassinatura, dcfestatus, dcfetottipcambio, dcfetotmntpagar) VALUES " +
					$"(473, 101, 'A', {n}, '2026-05-{n:00}', 5, 0, 10)");
			(int status, string answer) = site.Send("POST", "rest/api_dash_empresas", "{}", "EmpCodigo: 473", "DataInicial: 01/05/2026", "DataFinal: 31/05/2026");
			Assert.Equal(200, status);
			JObject cfes = JObject.Parse(answer);
			Assert.Equal(12, (int)cfes["QtdEmitidos"]);
			Assert.Equal(120m, (decimal)cfes["Totalemitido"]);
			Assert.Equal(10, cfes["CFE"].Count());
		}
	}
}
