using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The web program's services (REST at /rest/..., web procedures at /name.aspx), called as their clients call them.</summary>
	public class WebProgramServicesTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public WebProgramServicesTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>The key of the API services' bodies, from the site's settings (as pnuc463 reads it there).</summary>
		string Key => site.Setting("CriptoKeyMicroServicesGX");

		/// <summary>The API services' bodies: JSON, gzipped and encrypted with the program's key.</summary>
		string Seal(string json)
		{
			string key = Key;
			return new SdtMigrateGxCrypt().gxencryptstringtobase64string(new SdtGxZipUnzip().compactargzipdorravia(json), key);
		}

		JToken Open(string answer)
		{
			JObject reply = JObject.Parse(answer);
			Assert.True((bool)reply["Request"]["Ok"], answer);
			return JToken.Parse(new SdtGxZipUnzip().descompactargzipdorravia(new SdtMigrateGxCrypt().gxdecryptbase64tostringcontent((string)reply["Data"]["Responsedata"], Key)));
		}

		[Fact]
		public void CalcularMontosItemComputesTheItemsAmountsAndRefusesAZeroQuantity()
		{
			(int status, string answer) = site.Send("POST", "rest/api_calcularmontositem", Seal("{\"ValorItem\":100,\"QntdItem\":3,\"Tipodescontoitem\":1,\"Percdescontoitem\":10}"));
			Assert.Equal(200, status);
			JToken monto = Open(answer);
			Assert.Equal(300m, (decimal)monto["Subtotalitem"]);
			Assert.Equal(270m, (decimal)monto["TotalItem"]);

			(_, answer) = site.Send("POST", "rest/api_calcularmontositem", Seal("{\"ValorItem\":100,\"QntdItem\":0}"));
			JObject error = JObject.Parse(answer);
			Assert.False((bool)error["Request"]["Ok"]);
			Assert.Equal(872, (int)error["Error"]["code"]);
		}

		[Fact]
		public void IndicadoresFacturacionListsTheIndicatorsOfAReceiptType()
		{
			(int status, string answer) = site.Send("GET", "renbedor_indicadoresfacturacion.aspx", null, "CFETipo: 101");
			Assert.Equal(200, status);
			JArray items = (JArray)Open(answer);
			Assert.Equal(10, items.Count);
			Assert.Contains(items, i => (string)i["Tpfaturacaodsc"] == "Gravado a Tasa Básica");
		}

		[Fact]
		public void QuaranexTestsTheSmtpServerOfAQueuedMail()
		{
			(int status, string answer) = site.Send("POST", "quaranex.aspx", "{\"Configuracao\":{\"Host\":\"127.0.0.1\",\"Port\":2525,\"Ssl\":\"N\",\"TimeOut\":10,\"user\":\"tests@localhost\",\"senha\":\"tests\"}}");
			Assert.Equal(200, status);
			Assert.True((bool)JObject.Parse(answer)["r"], answer);

			(_, answer) = site.Send("POST", "quaranex.aspx", "{\"Configuracao\":{}}");
			Assert.False((bool)JObject.Parse(answer)["r"]);
			Assert.NotEqual("", (string)JObject.Parse(answer)["Err"]);
		}

		[Fact]
		public void ALoggedUserGetsADashboardTokenTheCompaniesComboAndTheCacheServersState()
		{
			Guid salt = Guid.Empty;
			new pnuc408().execute("secreta", ref salt, out string hash);
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrsal, usrtpologin) " +
				"VALUES (52, 'dash@example.com', @p0, 'Dash', 0, 1, 0, 0, 0, 'A', @p1, 1)", hash, salt);
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			browser.Submit(browser.Get("jallaren.aspx"), "E'LOGIN'.", "vUSREMAIL", "dash@example.com", "vUSRSENHA", "secreta");
			string answer0 = browser.Get("adashsessaotoken.aspx");
			string token = (string)JObject.Parse(answer0)["data"]["token"];
			Assert.StartsWith("dashs_52|A||", token);

			(int status, string answer) = site.Send("GET", "rest/apidash/alcance", null);
			Assert.Equal(401, status);
			Assert.Equal("NO_AUTENTICADO", (string)JObject.Parse(answer)["error"]["code"]);

			JObject combo = JObject.Parse(browser.Get("aws_default_combo_empresas.aspx"));
			Assert.Equal("Últimas empresas utilizadas", (string)combo["results"][0]["EmpNomSucursal"]);
			Assert.True((bool)JObject.Parse(new WebProgramSite.Browser(site.Url).Get("aws_default_combo_empresas.aspx"))["logoff"]);

			JObject redis = JObject.Parse(browser.Get("apred001.aspx"));
			Assert.True((bool)redis["active"], redis.ToString());
			Assert.Equal(101, (int)JObject.Parse(new WebProgramSite.Browser(site.Url).Get("apred001.aspx"))["ErrorCode"]);
		}
	
		/// <summary>The bounce webhook lets in only the mail service's token.</summary>
		[Fact]
		public void TheBounceWebhookRefusesACallWithoutTheToken()
		{
			string bounce = "{\"SDT_PostMark_Bounce\":{\"EMail\":\"gone@example.com\",\"Recordtype\":\"Bounce\"}}";
			(int status, string answer) = site.Send("POST", "rest/postmarkwebhookapi/PostmarkWebhookAPI/PostMarkBounce", bounce, "Authorization: other");
			Assert.Equal(400, status);
			Assert.Contains("Token Invalido", answer);
			(status, _) = site.Send("POST", "rest/postmarkwebhookapi/PostmarkWebhookAPI/PostMarkBounce", bounce);
			Assert.Equal(401, status);
		}
	
		/// <summary>The user business component (tnuc002_bc) as pnuc003 runs it: a new user saved and read back; another user with that e-mail refused.</summary>
		[Fact]
		public void TheUserBusinessComponentSavesAUserAndRefusesAnEmailInUse()
		{
			// The reorganization of this process made the text type (citext) after the driver had read the database's types.
			using (Npgsql.NpgsqlConnection c = new Npgsql.NpgsqlConnection(site.Setting("Connection-Default-ConnectionString")))
			{
				c.Open();
				c.ReloadTypes();
			}
			GeneXus.Application.GxContext context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			SdtTNUC002 user = new SdtTNUC002(context) { gxTpr_Usrcodigo = 63, gxTpr_Usremail = "bc@example.com", gxTpr_Usrativo = true, gxTpr_Usrtipo = "A", gxTpr_Usrnome = "Beatriz", gxTpr_Usrautenticacao = 1 };
			user.Save();
			Assert.True(user.Success());
			context.CommitDataStores();
			SdtTNUC002 read = new SdtTNUC002(context);
			read.Load(63);
			Assert.Equal("Beatriz", read.gxTpr_Usrnome);

			SdtTNUC002 other = new SdtTNUC002(context) { gxTpr_Usrcodigo = 64, gxTpr_Usremail = "bc@example.com", gxTpr_Usrativo = true, gxTpr_Usrtipo = "A", gxTpr_Usrnome = "Otro", gxTpr_Usrautenticacao = 1 };
			other.Save();
			Assert.False(other.Success());
			context.RollbackDataStores("tests");
			Assert.Empty(site.Db.Read("SELECT usrcodigo, usrnome FROM tnuc002 WHERE usrcodigo = 64"));
		}
	
		[Fact]
		public void TheMonitorReportsTheServersStatus()
		{
			(int status, string answer) = site.Send("POST", "awsmonitor.aspx", "{\"Dados\":{\"Nome\":\"portal\"}}");
			Assert.Equal(200, status);
			JObject report = JObject.Parse(answer);
			Assert.Equal("portal", (string)report["NOme"]);
			Assert.Equal(1, (int)report["Status"]["StatusProduto"]["Statusdb"]["Status"]);
		}
	
		/// <summary>The receipt's print link (repimpresa) holds a checksum of its values: a link whose checksum does not match goes back to the login.</summary>
		[Fact]
		public void APrintLinkWithAWrongChecksumGoesToTheLogin()
		{
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			browser.Get("repimpresa.aspx?CK=0123456789abcdef&TabelnorteRia=cfe1&EmpRuc=210000000012&EmpCodigo=1&EntRutEmi=&CFETipo=101&CFESerie=A&CFENumero=1&CFEVldCodigo=0");
			Assert.Equal(302, browser.Status);
			Assert.StartsWith("jallaren.aspx?", browser.Location);
		}
	
		/// <summary>apnuc045 sends the file its link names (the link encrypted with the site key, as the program writes its links); a forged link is refused.</summary>
		[Fact]
		public void TheDownloadSendsTheFileOfAnEncryptedLinkOnly()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "contenido");
			string text = "apnuc045.aspx" + Uri.EscapeDataString(file) + "," + Uri.EscapeDataString("informe.txt");
			string link = "apnuc045.aspx?" + GeneXus.Encryption.Crypto.UriEncrypt64(text + GeneXus.Encryption.Crypto.CheckSum(text, 6), site.Setting("SITE_KEY"));
			(int status, string answer) = site.Send("GET", link, null);
			Assert.Equal(200, status);
			Assert.Equal("contenido", answer);
			(status, _) = site.Send("GET", "apnuc045.aspx?" + GeneXus.Encryption.Crypto.UriEncrypt64(text, site.Setting("SITE_KEY")), null);
			Assert.Equal(403, status);
			File.Delete(file);
		}
	
		/// <summary>The search of a company's issued receipts (GET renbedor_buscaemitidos, or a POST to the service api_buscaemitidos) answers a user who may work on the company (pnuc469: an administrator) and refuses one who may not.</summary>
		[Fact]
		public void TheIssuedReceiptsSearchAnswersOnlyAUserWithAccessToTheCompany()
		{
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo) " +
				"VALUES (81, 'adm@example.com', '', 'Adm', 0, 1, 0, 0, 0, 'A'), (82, 'usr@example.com', '', 'Usr', 0, 1, 0, 0, 0, 'N')");
			(int status, string answer) = site.Send("GET", "renbedor_buscaemitidos.aspx", null, "UsrCodigo: 81", "EmpCodigo: 1", "TipoFecha: 1", "PeriodoFecha: 1");
			Assert.Equal(200, status);
			Open(answer);
			// The REST route posts to the same worker.
			Open(site.Send("POST", "rest/api_buscaemitidos", "{}", "UsrCodigo: 81", "EmpCodigo: 1", "TipoFecha: 1", "PeriodoFecha: 1").Item2);

			(_, answer) = site.Send("GET", "renbedor_buscaemitidos.aspx", null, "UsrCodigo: 82", "EmpCodigo: 1", "TipoFecha: 1", "PeriodoFecha: 1");
			JObject refused = JObject.Parse(answer);
			Assert.False((bool)refused["Request"]["Ok"]);
			Assert.Equal("General error", (string)refused["Error"]["Message"]);
		}
	
		/// <summary>The pending notifications (GET torbezopendientes, the service api_notificacionespendientes): an active notification of the company is pending; none for another company.</summary>
		[Fact]
		public void ACompanysActiveNotificationIsPending()
		{
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo) VALUES (91, 'not@example.com', '', 'Not', 0, 1, 0, 0, 0, 'A')");
			site.Db.Execute("INSERT INTO tnuc017 (notsequencial, notempcodigo, notacao, notstatus, notcodigo) VALUES (1, 5, 1, 1, 1)");
			Assert.Equal("{\"notification\":true}", (string)JObject.Parse(site.Send("GET", "torbezopendientes.aspx", null, "UsrCodigo: 91", "EmpCodigo: 5").Item2)["Data"]["Responsedata"]);
			Assert.Equal("{\"notification\":false}", (string)JObject.Parse(site.Send("GET", "torbezopendientes.aspx", null, "UsrCodigo: 91", "EmpCodigo: 6").Item2)["Data"]["Responsedata"]);
			// The REST route posts to the same worker.
			Assert.Equal("{\"notification\":true}", (string)JObject.Parse(site.Send("POST", "rest/api_notificacionespendientes", "{}", "UsrCodigo: 91", "EmpCodigo: 5").Item2)["Data"]["Responsedata"]);
		}

		/// <summary>The task status update (pcfe088, the worker of the connector's aws_updestadotareafila): it changes the requesting
		/// company's task only, though another company's task has the same sequence.</summary>
		[Fact]
		public void TheTaskStatusUpdateChangesOnlyTheRequestingCompanysTask()
		{
			foreach (int company in new[] { 881, 882 })
				site.Db.Row("tnuc021", "empcodigo,filsequencial,filstatus,filtipotarefa", company, 7, "P", (short)5);
			GeneXus.Application.GxContext context = site.Context();
			SdtSDTUpdEstadoTareaFila request = new SdtSDTUpdEstadoTareaFila(context);
			request.gxTpr_Encabezado.gxTpr_Empcodigo = 881;
			request.gxTpr_Tareas.Add(new SdtSDTUpdEstadoTareaFila_TareaFila(context) { gxTpr_Filsecuencial = 7, gxTpr_Filestadotarea = "C" }, 0);
			new pcfe088(context).execute(request, out SdtSDTUpdEstadoTareaFilaRetorno reply);
			Assert.Equal(new[] { "881|C", "882|P" }, site.Db.Read("SELECT empcodigo, filstatus FROM tnuc021 WHERE filsequencial = 7 ORDER BY 1"));
		}
	}
}
