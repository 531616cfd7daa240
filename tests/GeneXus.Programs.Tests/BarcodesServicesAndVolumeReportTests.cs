using System;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The web program's pieces of parts 254-341: the item barcodes' business component (267), the partner's printing service (254), the received receipts' acceptance service (288) and the receipts' volume report (274).</summary>
	public class BarcodesServicesAndVolumeReportTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public BarcodesServicesAndVolumeReportTests(WebProgramSite site)
		{
			this.site = site;
		}

		[Fact]
		public void TheBarcodeComponentSavesAnItemsCodeAndRefusesOneForAnUnknownItem()
		{
			site.Db.Execute("INSERT INTO tnuc019 (empruc, caditecodigo, caditenome, caditedescricao, caditeageresponsavel, caditeindfaturacao, caditeunimedida, caditevalunitario, caditeqtddecimais) " +
				"VALUES ('210000000254', 31, 'Tuerca', 'TUERCA 8MM', '', 3, 'N/A', 2, 2)");
			GxContext context = site.Context();
			SdtTNUC019GTIN code = new SdtTNUC019GTIN(context) { gxTpr_Empruc = "210000000254", gxTpr_Caditecodigo = 31, gxTpr_Caditegtinseq = 1, gxTpr_Caditegtintipo = "GTIN13", gxTpr_Caditegtincod = "7790001000012" };
			code.Save();
			Assert.True(code.Success());
			context.CommitDataStores();
			SdtTNUC019GTIN read = new SdtTNUC019GTIN(context);
			read.Load("210000000254", 31, 1);
			Assert.Equal("7790001000012", read.gxTpr_Caditegtincod);

			SdtTNUC019GTIN other = new SdtTNUC019GTIN(context) { gxTpr_Empruc = "210000000254", gxTpr_Caditecodigo = 32, gxTpr_Caditegtinseq = 1, gxTpr_Caditegtintipo = "GTIN13", gxTpr_Caditegtincod = "7790001000029" };
			other.Save();
			Assert.False(other.Success());
			Assert.Contains(other.GetMessages().Cast<SdtMessages_Message>(), m => m.gxTpr_Description == "No existe 'Cadastro de itens'.");
			context.RollbackDataStores("tests");
		}

		/// <summary>
		/// wse_impresiondelsocio's REST route runs its worker (written in 564): the company key check over the request's
		/// printouts comes first, as the points of emission's service runs it, and refuses the request (173) with its text.
		/// </summary>
		[Fact]
		public void ThePartnersPrintingServiceChecksTheCompanysKeyFirst()
		{
			(int status, string answer) = site.Send("POST", "rest/wse_impresiondelsocio", "{\"ImpresionDelSocio\":{\"Encabezado\":{\"EmpCK\":\"CK\",\"EmpCodigo\":\"2541\",\"EmpPK\":\"PK2541\"},\"Datosrepimpresa\":[{\"CFETipo\":\"101\",\"CFESerie\":\"A\",\"CFENumero\":\"1\"}]}}");
			Assert.Equal(200, status);
			JToken encabezado = JObject.Parse(answer)["ImpresionDelSocioRetorno"]["Encabezado"];
			Assert.True(173 == (int)encabezado["MsgCod"], answer);
			Assert.Equal(2541, (long)encabezado["EmpCodigo"]);
			Assert.NotEqual("", (string)encabezado["MsgDsc"]);
		}

		/// <summary>
		/// wse_aceptacionrecibidos's REST route runs its worker (written in 564) as the points of emission's service runs
		/// the acceptance: the company key check over the request's filters comes first and refuses it (173) with its text.
		/// </summary>
		[Fact]
		public void TheReceivedReceiptsAcceptanceServiceChecksTheCompanysKeyFirst()
		{
			(int status, string answer) = site.Send("POST", "rest/wse_aceptacionrecibidos", "{\"AceptacionCFERecibidos\":{\"Encabezado\":{\"EmpCK\":\"CK\",\"EmpCodigo\":\"2881\",\"EmpPK\":\"PK2881\"},\"Filtros\":{\"Aceptacion\":[{\"CFETipo\":\"111\",\"CFESerie\":\"A\",\"CFENumero\":\"7\",\"EmiRUT\":\"210000002881\",\"Estadorespuesta\":\"AE\"}]}}}");
			Assert.Equal(200, status);
			JToken encabezado = JObject.Parse(answer)["AceptacionCFERecibidosRetorno"]["Encabezado"];
			Assert.True(173 == (int)encabezado["MsgCod"], answer);
			Assert.Equal(2881, (long)encabezado["EmpCodigo"]);
			Assert.NotEqual("", (string)encabezado["MsgDsc"]);
		}

		/// <summary>
		/// renvivel064's third version runs pcfe169 over the month's counts of TNUC029 (origin, type and count encrypted
		/// with the row's salt; only those of a partner, when the page names one) and writes the RUC's volume workbook,
		/// which the page hands to the download page.
		/// </summary>
		[Fact]
		public void TheVolumeReportWritesTheMonthsIssuedCountsOfTheRucToItsWorkbook()
		{
			site.Db.Row("tnuc007rut", "empruc,empstatus,emprazsocial", "210000002741", (short)1, "Volumen S.A.");
			pnuc397 crypt = new pnuc397(site.Context());
			foreach ((long seq, string partner, string type, string count) in new[] { (27401L, "SOC-274", "101", "7"), (27402L, "SOC-OTRO", "111", "9") })
			{
				string salt = Guid.NewGuid().ToString("N");
				crypt.gxep_sencrypt(salt, "E", out string origin);
				crypt.gxep_sencrypt(salt, type, out string encryptedType);
				crypt.gxep_sencrypt(salt, count, out string encryptedCount);
				site.Db.Row("tnuc029", "tcosequencial,tcoano,tcomes,tcoruc,tcocoddgisucursal,tcoorigem,tcotipo,tcocantidad,tcosal,tcodadosintegros,tcochaveparceiro",
					seq, (short)2025, (short)4, "210000002741", (short)1, origin, encryptedType, encryptedCount, salt, (short)1, partner);
			}
			Browser browser = site.LoggedUser(274, "volumen@example.com", "Vera");
			string page = browser.Get(Link("renvivel064.aspx", "SOC-274,0,0,210000002741,2025,4,N"));
			Assert.Equal(200, browser.Status);
			page = browser.Submit(page, "E'VERSION3'.");
			Assert.Contains("renvivel017.aspx?", page);
			string file = Directory.GetFiles(site.Folder, "informe_volumen_*", SearchOption.AllDirectories).OrderByDescending(File.GetLastWriteTimeUtc).First();
			using (var book = new ClosedXML.Excel.XLWorkbook(file))
			{
				string[] cells = book.Worksheets.First().CellsUsed().Select(c => c.GetString()).ToArray();
				Assert.Contains("Volumen S.A.", cells);
				Assert.Contains("7", cells);
				Assert.DoesNotContain("9", cells);
			}
		}

		/// <summary>
		/// With the daily-report flag on, the volume workbook keeps each company's received count under "Total Recibido",
		/// gives its daily-report count the "Reporte Diario" column and puts the company's total after it, under "Total:".
		/// </summary>
		[Fact]
		public void TheVolumeWorkbookKeepsTheReceivedCountWhenDailyReportsAreCounted()
		{
			GxContext context = site.Context();
			var type = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context) { gxTpr_Cantidad = 7 };
			var branch = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem(context);
			branch.gxTpr_Tipos.Add(type, 0);
			var company = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem(context) { gxTpr_Empruc = "210000002742", gxTpr_Emprazsocial = "Diarios S.A.", gxTpr_Totrecebidosruc = 3, gxTpr_Totrepdiariosruc = 2 };
			company.gxTpr_Sucursales.Add(branch, 0);
			var month = new SdtSDTTotComprovantes_AnosItem_MesesItem(context) { gxTpr_Mes = 4 };
			month.gxTpr_Empresas.Add(company, 0);
			var year = new SdtSDTTotComprovantes_AnosItem(context) { gxTpr_Ano = 2025 };
			year.gxTpr_Meses.Add(month, 0);
			var totals = new SdtSDTTotComprovantes(context);
			totals.gxTpr_Anos.Add(year, 0);
			new rnuc015(context).execute(0, "210000002742", totals, 2025, 4, "S", out short code, out string message, out string _, out string name);
			Assert.True(code == 0, message);
			using (var book = new ClosedXML.Excel.XLWorkbook(Directory.GetFiles(Path.GetDirectoryName(typeof(rnuc015).Assembly.Location), name, SearchOption.AllDirectories).Single()))
			{
				var sheet = book.Worksheets.First();
				var header = sheet.RowsUsed().First(r => r.Cell(6).GetString() == "Total Recibido");
				Assert.Equal(new[] { "Reporte Diario", "Total:" }, new[] { 7, 8 }.Select(c => header.Cell(c).GetString()));
				var row = sheet.RowsUsed().First(r => r.Cell(3).GetString() == "210000002742");
				Assert.Equal(new[] { "7", "3", "2", "12" }, new[] { 5, 6, 7, 8 }.Select(c => row.Cell(c).GetString()));
			}
		}
	}

	/// <summary>The sign-in provider's callback (pelnora156, 286), in a site of its own: its Google sign-in reads the installation's parameters.</summary>
	public class GoogleSignInCallbackTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public GoogleSignInCallbackTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>
		/// A Google user's sign-in (jallaren) sends the browser to Google with the callback as its return address; the callback
		/// exchanges the code (pnuc534), which fails here (Google can't be reached), and sends the browser back to the sign-in page
		/// with notice 1, reading no profile.
		/// </summary>
		[Fact]
		public void TheGoogleSignInsCallbackSendsBackACodeItCannotExchange()
		{
			site.Db.Row("galrorio", "parcodigo,parssogoogle,parssogoogleusuarios", 1L, "S", (short)2);
			site.Db.Row("tauth002", "authidcodigo,empruc,authidtpprovedoroauth,authidclient,authidsecret", 1L, "", (short)2, "cliente156", "secreto156");
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrtpologin, usremailconfirmado) " +
				"VALUES (1560, 'google156@example.com', '', 'Gil', 0, 1, 0, 0, 0, 'A', 2, 1)");
			Browser browser = new Browser(site.Url);
			browser.Submit(browser.Get("jallaren.aspx"), "E'LOGIN'.", "vUSREMAIL", "google156@example.com", "vUSRSENHA", "");
			Assert.StartsWith("https://accounts.google.com/", browser.Location);
			Assert.Contains("/pelnora156", Uri.UnescapeDataString(browser.Location));

			browser.Get("pelnora156.aspx?code=4-abc156");
			Assert.StartsWith("jallaren.aspx?", browser.Location);
			Assert.StartsWith("jallaren.aspx1,", Parameters(browser.Location));
		}
	}
}
