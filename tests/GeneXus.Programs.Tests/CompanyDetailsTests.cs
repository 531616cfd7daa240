using System;
using System.IO;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The company's receipt templates (api_detallesplantillaempresa, renbedor_detallesplantillaempresa) and catalogue items (renbedor_detallesitemempresa), as the app calls them.</summary>
	public class CompanyDetailsTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CompanyDetailsTests(WebProgramSite site)
		{
			this.site = site;
		}

		string Key => System.Xml.Linq.XDocument.Load(site.Db.ConfigFile).Root.Element("appSettings").Elements().First(e => (string)e.Attribute("key") == "CriptoKeyMicroServicesGX").Attribute("value").Value;

		string Seal(string json) => new SdtMigrateGxCrypt().gxencryptstringtobase64string(new SdtGxZipUnzip().compactargzipdorravia(json), Key);

		JToken Open(string answer)
		{
			JObject reply = JObject.Parse(answer);
			Assert.True((bool)reply["Request"]["Ok"], answer);
			return JToken.Parse(new SdtGxZipUnzip().descompactargzipdorravia(new SdtMigrateGxCrypt().gxdecryptbase64tostringcontent((string)reply["Data"]["Responsedata"], Key)));
		}

		/// <summary>A user of that type and a company with that RUC; the company's other required columns take empty values.</summary>
		void UserAndCompany(long user, string type, long company, string ruc)
		{
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo) " +
				"VALUES (@p0, @p1, '', 'Web18', 0, 1, 0, 0, 0, @p2)", user, "web18_" + user + "@example.com", type);
			if (company == 0)
				return;
			string[][] required = site.Db.Read("SELECT column_name, data_type FROM information_schema.columns WHERE table_schema = current_schema AND table_name = 'tnuc007' " +
				"AND is_nullable = 'NO' AND column_name NOT IN ('empcodigo', 'empruc')").Select(c => c.Split('|')).ToArray();
			site.Db.Execute("INSERT INTO tnuc007 (empcodigo, empruc, " + string.Join(", ", required.Select(c => c[0])) + ") VALUES (@p0, @p1, " +
				string.Join(", ", required.Select(c => c[1] == "numeric" || c[1] == "smallint" || c[1] == "integer" || c[1] == "bigint" ? "0" : c[1] == "boolean" ? "false" : c[1].StartsWith("timestamp") || c[1] == "date" ? "now()" : "''")) + ")", company, ruc);
		}

		/// <summary>
		/// The app registers a template through the service route (the company's RUC taken from its code), reads it back,
		/// changes its content and deletes it through the web procedure; the rows are those of TNUC044.
		/// </summary>
		[Fact]
		public void ATemplateIsRegisteredReadChangedAndDeleted()
		{
			UserAndCompany(1801, "A", 1801, "218010000011");
			(int status, string answer) = site.Send("POST", "rest/api_detallesplantillaempresa",
				Seal("{\"Datos\":{\"ModCFEApodo\":\"mostrador\",\"ModCFETipo\":101,\"ModCFEDatos\":\"<CFE>uno</CFE>\"}}"), "EmpCodigo: 1801", "UsrCodigo: 1801");
			Assert.Equal(200, status);
			Assert.Equal("¡Plantilla registrada!", (string)JObject.Parse(answer)["Error"]["Message"]);
			string code = Assert.Single(site.Db.Read("SELECT modcfecod, modcfeapodo FROM tnuc044 WHERE empruc = '218010000011' AND modcfetipo = 101")).Split('|')[0];

			JToken read = Open(site.Send("GET", "renbedor_detallesplantillaempresa.aspx", null, "EmpCodigo: 1801", "UsrCodigo: 1801", "ModCFECod: " + code).Item2);
			Assert.Equal("<CFE>uno</CFE>", (string)read["Datos"]["ModCFEDatos"]);

			string changed = "{\"Encabezado\":{\"ModCFECod\":" + code + "},\"Datos\":{\"ModCFEApodo\":\"mostrador\",\"ModCFETipo\":101,\"ModCFEDatos\":\"<CFE>dos</CFE>\"}}";
			Assert.True((bool)JObject.Parse(site.Send("PUT", "renbedor_detallesplantillaempresa.aspx", Seal(changed), "EmpCodigo: 1801", "UsrCodigo: 1801").Item2)["Request"]["Ok"]);
			Assert.Equal("<CFE>dos</CFE>|mostrador", Assert.Single(site.Db.Read("SELECT modcfedatos, modcfeapodo FROM tnuc044 WHERE empruc = '218010000011'")));

			Assert.True((bool)JObject.Parse(site.Send("DELETE", "renbedor_detallesplantillaempresa.aspx", Seal("{\"Encabezado\":{\"ModCFECod\":" + code + "}}"), "EmpCodigo: 1801", "UsrCodigo: 1801").Item2)["Request"]["Ok"]);
			Assert.Empty(site.Db.Read("SELECT modcfecod, modcfeapodo FROM tnuc044 WHERE empruc = '218010000011'"));
		}

		/// <summary>
		/// A nickname already used by another template of the same type is refused, on insert and on change; a user who
		/// may not work on the company (pnuc469) is refused (870) before anything is written.
		/// </summary>
		[Fact]
		public void ATemplatesNicknameIsUniquePerTypeAndAUserWithoutAccessIsRefused()
		{
			UserAndCompany(1802, "A", 1802, "218020000010");
			UserAndCompany(1803, "N", 0, null);
			site.Db.Execute("INSERT INTO tnuc044 (empruc, modcfecod, modcfetipo, modcfeapodo, modcfedatos) VALUES ('218020000010', 1, 101, 'Caja', 'a'), ('218020000010', 2, 101, 'Otra', 'b')");
			JObject refused = JObject.Parse(site.Send("POST", "renbedor_detallesplantillaempresa.aspx", Seal("{\"Datos\":{\"ModCFEApodo\":\"caja\",\"ModCFETipo\":101,\"ModCFEDatos\":\"c\"}}"), "EmpCodigo: 1802", "UsrCodigo: 1802").Item2);
			Assert.False((bool)refused["Request"]["Ok"]);
			Assert.Equal("¡Apodo ya utilizado en otra plantilla!", (string)refused["Error"]["Message"]);

			refused = JObject.Parse(site.Send("PUT", "renbedor_detallesplantillaempresa.aspx", Seal("{\"Encabezado\":{\"ModCFECod\":2},\"Datos\":{\"ModCFEApodo\":\"Caja\",\"ModCFETipo\":101,\"ModCFEDatos\":\"c\"}}"), "EmpCodigo: 1802", "UsrCodigo: 1802").Item2);
			Assert.Equal("¡Apodo ya utilizado en otra plantilla!", (string)refused["Error"]["Message"]);

			refused = JObject.Parse(site.Send("POST", "renbedor_detallesplantillaempresa.aspx", Seal("{\"Datos\":{\"ModCFEApodo\":\"nueva\",\"ModCFETipo\":111,\"ModCFEDatos\":\"c\"}}"), "EmpCodigo: 1802", "UsrCodigo: 1803").Item2);
			Assert.False((bool)refused["Request"]["Ok"]);
			Assert.Equal("General error", (string)refused["Error"]["Message"]);
			Assert.Equal(2, site.Db.Read("SELECT modcfecod, modcfeapodo FROM tnuc044 WHERE empruc = '218020000010'").Count);
		}
		/// <summary>
		/// The app registers an item of the company's catalogue (POST), reads it back by its code (GET), changes it (PUT)
		/// and deletes it (DELETE) through the web procedure renbedor_detallesitemempresa; the rows are those of TNUC019 under
		/// the company's RUC.
		/// </summary>
		[Fact]
		public void AnItemIsRegisteredReadChangedAndDeleted()
		{
			UserAndCompany(1804, "A", 1804, "218040000018");
			string[] keys = { "EmpCodigo: 1804", "UsrCodigo: 1804" };
			JToken done = Open(site.Send("POST", "renbedor_detallesitemempresa.aspx", Seal("{\"CadIteNome\":\"tornillo\",\"CadIteIndFaturacao\":3,\"CadIteUniMedida\":\"un\",\"CadIteValUnitario\":12.5,\"CadIteAgeResponsavel\":\"N\"}"), keys).Item2);
			Assert.Equal("¡Ítem registrado correctamente!", (string)done["ErrorDsc"]);
			string code = Assert.Single(site.Db.Read("SELECT caditecodigo, caditeunimedida FROM tnuc019 WHERE empruc = '218040000018'")).Split('|')[0];

			JToken item = Open(site.Send("GET", "renbedor_detallesitemempresa.aspx", null, keys.Concat(new[] { "CadIteCodigo: " + code }).ToArray()).Item2);
			Assert.Equal(12.5m, (decimal)item["CadIteValUnitario"]);
			Assert.Equal(3, (int)item["CadIteIndFaturacao"]);

			string changed = "{\"CadIteCodigo\":" + code + ",\"CadIteNome\":\"tuerca\",\"CadIteIndFaturacao\":3,\"CadIteUniMedida\":\"kg\",\"CadIteValUnitario\":7}";
			Assert.Equal("¡Ítem cambiado correctamente!", (string)Open(site.Send("PUT", "renbedor_detallesitemempresa.aspx", Seal(changed), keys).Item2)["ErrorDsc"]);
			Assert.Equal("7.000000|tuerca", Assert.Single(site.Db.Read("SELECT caditevalunitario, caditenome FROM tnuc019 WHERE empruc = '218040000018'")));

			Open(site.Send("DELETE", "renbedor_detallesitemempresa.aspx", Seal("{\"CadIteCodigo\":" + code + "}"), keys).Item2);
			Assert.Empty(site.Db.Read("SELECT caditecodigo, caditenome FROM tnuc019 WHERE empruc = '218040000018'"));
			JObject missing = JObject.Parse(site.Send("GET", "renbedor_detallesitemempresa.aspx", null, keys.Concat(new[] { "CadIteCodigo: " + code }).ToArray()).Item2);
			Assert.False((bool)missing["Request"]["Ok"]);
		}

		/// <summary>
		/// The item's rules before anything is written: no single quote in the name, a unit value of zero for billing
		/// indicator 5, an electronic receipt item only with indicator 6 or 7 (935), and the item's code to change one.
		/// </summary>
		[Fact]
		public void AnItemBreakingTheCatalogueRulesIsRefused()
		{
			UserAndCompany(1805, "A", 1805, "218050000017");
			string[] keys = { "EmpCodigo: 1805", "UsrCodigo: 1805" };
			JObject Refused(string method, string json)
			{
				JObject reply = JObject.Parse(site.Send(method, "renbedor_detallesitemempresa.aspx", Seal(json), keys).Item2);
				Assert.False((bool)reply["Request"]["Ok"]);
				return reply;
			}
			Assert.Contains("comillas simples", (string)Refused("POST", "{\"CadIteNome\":\"d'uno\",\"CadIteIndFaturacao\":3,\"CadIteUniMedida\":\"un\"}")["Error"]["Message"]);
			Assert.Contains("valor unitario debe ser cero", (string)Refused("POST", "{\"CadIteNome\":\"uno\",\"CadIteIndFaturacao\":5,\"CadIteUniMedida\":\"un\",\"CadIteValUnitario\":1}")["Error"]["Message"]);
			Assert.Equal(935, (int)Refused("POST", "{\"CadIteNome\":\"uno\",\"CadIteIndFaturacao\":3,\"CadIteUniMedida\":\"un\",\"CadIteReciboElectronico\":true}")["Error"]["code"]);
			Assert.Contains("el Codigo", (string)Refused("PUT", "{\"CadIteNome\":\"uno\",\"CadIteIndFaturacao\":3,\"CadIteUniMedida\":\"un\"}")["Error"]["Message"]);
			Assert.Empty(site.Db.Read("SELECT caditecodigo, caditenome FROM tnuc019 WHERE empruc = '218050000017'"));
		}
	}
}
