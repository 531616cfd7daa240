using System;
using System.IO;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The partner page (pelnora126) of a DorraVia installation (galrorio's ParTipoDorraVia 2), opened by a
	/// logged administrator with partner 1 and mode "UPD": partner 1 has commercial model 5, model 6 is
	/// left to add, partner 2 holds another tax number. The answer to received receipts that a program
	/// sends (apact005, 393). The partial closing report of a day (hrpt017, 368).
	/// </summary>
	public class PartnerPageAndClosingReportTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public PartnerPageAndClosingReportTests(WebProgramSite site)
		{
			this.site = site;
			site.Db.Execute("DELETE FROM tnuc035modelos");
			site.Db.Execute("DELETE FROM tnuc036");
			site.Db.Execute("DELETE FROM tnuc035");
			site.Db.Row("tnuc035", "socsequencial,socclavesocio,socruc,socrazaosocial,socativo,socclienteidbmscore,soccontafaturamentoidbmscore", 1m, "SOC1", "211111110019", "Socio Uno", "A", 0m, 0m);
			site.Db.Row("tnuc035", "socsequencial,socclavesocio,socruc,socrazaosocial,socativo,socclienteidbmscore,soccontafaturamentoidbmscore", 2m, "SOC2", "212222220018", "Socio Dos", "A", 0m, 0m);
			site.Db.Row("tnuc036", "modcomsequencial,modcomnome,modcomsigla,modcomativo", 5m, "Tarifa", "TAR", "A");
			site.Db.Row("tnuc036", "modcomsequencial,modcomnome,modcomsigla,modcomativo", 6m, "Licencia", "LIC", "A");
			site.Db.Row("tnuc035modelos", "socsequencial,modcomsequencial,socmodcomorigem", 1m, 5m, (short)1);
			if (site.Db.Read("SELECT parcodigo, partipodorravia FROM galrorio").Count == 0)
				site.Db.Row("galrorio", "parcodigo,partipodorravia", 1, (short)2);
		}

		/// <summary>The fields the form posts: the partner's, then the models' grid with its row.</summary>
		static string[] Form(string page, string ruc, string name) => new[] {
			"vSOCRUC", ruc, "vSOCRAZAOSOCIAL", name, "vSOCCLAVESOCIO", "SOC1", "vSOCEMAIL", "", "vSOCATIVO", "A", "vCHAVEWL", "",
			"nRC_GXsfl_64", Hidden(page, "nRC_GXsfl_64"), "vMODCOMSEQUENCIAL_0001", "5", "vMODCOMNOME_0001", "Tarifa",
			"vMODELOCOMERCIALORIGEM_0001", "1", "hsh_64_0001", Hidden(page, "hsh_64_0001") };

		[Fact]
		public void ThePartnerIsShownWithItsModelsAndSaved()
		{
			Browser browser = site.LoggedUser(481, "socios@example.com", "Socios");
			string page = browser.Get(Link("pelnora126.aspx", "1,UPD"));
			Assert.Equal(200, browser.Status);
			string shown = WebUtility.HtmlDecode(page);
			Assert.Contains("<title>Datos del socio</title>", shown);
			Assert.Contains("name=\"vSOCRAZAOSOCIAL\" value=\"Socio Uno\"", shown);
			Assert.Contains("name=\"vMODCOMNOME_0001\" value=\"Tarifa\"", shown);
			Assert.Contains("<option value=\"6\">Licencia</option>", shown);
			Assert.DoesNotContain("<option value=\"5\">Tarifa</option>", shown);

			browser.Submit(page, "EENTER.", Form(page, "211111110019", "Socio Uno SA"));
			Assert.Equal(new[] { "Socio Uno SA|A" }, site.Db.Read("SELECT socrazaosocial, socativo FROM tnuc035 WHERE socsequencial = 1"));
			Assert.Equal(new[] { "5|1" }, site.Db.Read("SELECT modcomsequencial, socmodcomorigem FROM tnuc035modelos WHERE socsequencial = 1"));
		}

		[Fact]
		public void SavingWantsTheTaxNumberAndRefusesAnotherPartnersOne()
		{
			Browser browser = site.LoggedUser(482, "socios2@example.com", "Socios Dos");
			string page = browser.Get(Link("pelnora126.aspx", "1,UPD"));
			Assert.Contains("El campo RUT del socio es obligatorio!", WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", Form(page, "", "Socio Uno"))));
			Assert.Contains("¡Ya existe un socio con este mismo número de documento! Utilice otro.", WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", Form(page, "212222220018", "Socio Uno"))));
			Assert.Equal(new[] { "Socio Uno|211111110019" }, site.Db.Read("SELECT socrazaosocial, socruc FROM tnuc035 WHERE socsequencial = 1"));
		}

		/// <summary>apact005: the request's checksum over the program's hidden key and its acceptances is checked
		/// before pact003 stores any answer.</summary>
		[Fact]
		public void AnAcceptanceWithAWrongChecksumIsRefused()
		{
			(int status, string answer) = site.Send("POST", "apact005.aspx",
				"{\"EmpCodigo\":3931,\"CK\":\"0123\",\"ACKCFE\":[{\"EntRucEmi\":\"213931390017\",\"ACKCFE_Det\":[{\"EntTipo\":111,\"EntSerie\":\"A\",\"EntNumero\":1,\"StatusAceptacionUsuario\":\"A\"}]}]}");
			Assert.Equal(200, status);
			JObject reply = JObject.Parse(answer);
			Assert.True(3 == (int)reply["Mensagemtipo"], answer);
			Assert.NotEqual("", (string)reply["Mensagemprocessamento"]);
			Assert.Empty(site.Db.Read("SELECT entnumero FROM tent001 WHERE entrutemi = '213931390017' AND entestrespondido <> 0"));
		}

		/// <summary>hrpt017: the day's first and last receipt of each type, and the day before's, by their
		/// sequence number, among the statuses the report counts (2, 4, 5, 6), in the day's workbook.</summary>
		[Fact]
		public void ThePartialClosingReportWritesTheDaysAndThePreviousDaysRanges()
		{
			foreach ((int number, int day, short status) in new[] { (4, 8, (short)5), (5, 9, (short)5), (6, 9, (short)2), (7, 10, (short)5), (8, 10, (short)4), (9, 10, (short)1) })
				site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfensu,cfedatassinatura,cfedathorassinatura,cfetottipmoeda,cfefmapagamento,cfetotmntpagar",
					1m, (short)101, "A", number, status, (decimal)number, new DateTime(2024, 3, day), new DateTime(2024, 3, day, 9, number, 0), "UYU", (short)1, 100m);
			Browser browser = site.LoggedUser(483, "cierre@example.com", "Cierre");
			string page = browser.Get("hrpt017.aspx");
			Assert.Contains("Informe de Cierre Parcial de Operaciones", page);
			Assert.Contains("¡La fecha es obligatoria!", WebUtility.HtmlDecode(browser.Submit(page, "E'BUSCADADOS'.", "vDATAINICIAL", "")));
			page = WebUtility.HtmlDecode(browser.Submit(page, "E'BUSCADADOS'.", "vDATAINICIAL", "10/03/2024"));
			Assert.Contains("¡Informe generado correctamente!", page);
			Assert.Contains("renvivel017.aspx?", page);
			string file = Directory.GetFiles(site.Folder, "informe_de_cierre_parcial_de_operaciones_10_3_2024_210000000012_1.xlsx", SearchOption.AllDirectories).Single();
			using (var book = new ClosedXML.Excel.XLWorkbook(file))
			{
				var row = book.Worksheets.First().CellsUsed(c => c.GetString() == "A5").Single().WorksheetRow();
				Assert.Equal(new[] { "A5", "A6", "A7", "A8" }, Enumerable.Range(2, 4).Select(c => row.Cell(c).GetString()));
			}
		}

		/// <summary>rnuc009 (from hrpt017): a type whose currency block runs below its status block (status 6 only
		/// shows one row) keeps that block whole; the next type's section starts below it.</summary>
		[Fact]
		public void TheNextTypeOfTheClosingReportStartsBelowTheCurrencyBlock()
		{
			foreach ((short type, int number) in new[] { ((short)101, 21), ((short)111, 22) })
				site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfensu,cfedatassinatura,cfedathorassinatura,cfetottipmoeda,cfefmapagamento,cfetotmntpagar",
					1m, type, "B", number, (short)6, (decimal)number, new DateTime(2024, 4, 15), new DateTime(2024, 4, 15, 9, 0, 0), "UYU", (short)1, 100m);
			Browser browser = site.LoggedUser(483, "cierre@example.com", "Cierre");
			Assert.Contains("¡Informe generado correctamente!", WebUtility.HtmlDecode(browser.Submit(browser.Get("hrpt017.aspx"), "E'BUSCADADOS'.", "vDATAINICIAL", "15/04/2024")));
			string file = Directory.GetFiles(site.Folder, "informe_de_cierre_parcial_de_operaciones_15_4_2024_210000000012_1.xlsx", SearchOption.AllDirectories).Single();
			using (var book = new ClosedXML.Excel.XLWorkbook(file))
				Assert.Equal(2, book.Worksheets.First().CellsUsed(c => c.GetString() == "Operación Credito").Count());
		}
	}
}
