using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The REST query services (058, 067, 074, 195), whose workers are written in 564, and the app's receivers service (326), through the web host.</summary>
	public class QueryAndReceiverServicesTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public QueryAndReceiverServicesTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>
		/// Each query service's worker runs the company key check over the request's filters first, as the points of
		/// emission's service does: a company whose access key and partner key stand in TNUC007 and TNUC007Produtos,
		/// asked with that partner key, is still refused (173, the check key that can't be computed) with its text.
		/// </summary>
		[Theory]
		[InlineData("wse_consultafactura", "ConsultaCFE", 5801, "{\"Filtros\":{\"TipoCFE\":\"101\",\"FechaIni\":\"2025-01-01\"}}")]
		[InlineData("wse_consultarecibidos", "ConsultaCFERecibidos", 1951, "{\"Filtros\":{\"EmiRUT\":\"210000001951\",\"CFETipo\":\"111\"}}")]
		[InlineData("wse_consultadatosgenerales", "ConsultaDatosGenerales", 6701, "{\"Filtros\":{\"Datoscae\":{\"Caedatos\":\"S\"}}}")]
		[InlineData("wse_consultareportediario", "ConsultaReporteDiario", 7401, "{\"Filtros\":{\"Rptfechadesde\":\"2025-01-01\",\"Rptfechahasta\":\"2025-01-31\"}}")]
		public void AQueryServiceChecksTheCompanysKeyFirst(string service, string request, int company, string filters)
		{
			site.Db.Row("tnuc007", "empcodigo,empruc,empchaveacesso", company, "21000000" + company, "ACC" + company);
			site.Db.Row("tnuc007produtos", "empcodigo,procodigo,empchaveparceiro", company, 1, "PK" + company);
			JObject body = JObject.Parse(filters);
			body["Encabezado"] = new JObject { ["EmpCodigo"] = company.ToString(), ["EmpPK"] = "PK" + company, ["EmpCK"] = "CK" + company };
			(int status, string answer) = site.Send("POST", "rest/" + service, new JObject { [request] = body }.ToString());
			Assert.Equal(200, status);
			JToken encabezado = JObject.Parse(answer)[request + "Retorno"]["Encabezado"];
			Assert.True(173 == (int)encabezado["MsgCod"], answer);
			Assert.NotEqual("", (string)encabezado["MsgDsc"]);
		}

		/// <summary>
		/// The app reads one receiver of a company (GET) through the web procedure renbedor_detallesreceptorempresa: pnuc484
		/// checks the keys and the user's access and answers the TNUC018 row under the company's RUC, zipped and encrypted
		/// with the micro-services key; a request without the receiver's code is refused (872).
		/// </summary>
		[Fact]
		public void TheReceiversServiceAnswersAReceiverOfTheCompany()
		{
			site.Db.Row("tnuc002", "usrcodigo,usremail,usrnome,usrativo,usrtipo", 3261, "web56_3261@example.com", "Web56", (short)1, "A");
			site.Db.Row("tnuc007", "empcodigo,empruc", 3261, "213260000018");
			site.Db.Row("tnuc018", "empruc,cadrcpcodigo,cadrcprazsocial,cadrcpemail", "213260000018", 7, "Receptor S.A.", "rcp@example.com");
			string[] keys = { "EmpCodigo: 3261", "UsrCodigo: 3261" };
			JObject reply = JObject.Parse(site.Send("GET", "renbedor_detallesreceptorempresa.aspx", null, keys[0], keys[1], "CadRcpCodigo: 7").Item2);
			Assert.True((bool)reply["Request"]["Ok"], reply.ToString());
			string key = System.Xml.Linq.XDocument.Load(site.Db.ConfigFile).Root.Element("appSettings").Elements().First(e => (string)e.Attribute("key") == "CriptoKeyMicroServicesGX").Attribute("value").Value;
			JObject receiver = JObject.Parse(new SdtGxZipUnzip().descompactargzipdorravia(new SdtMigrateGxCrypt().gxdecryptbase64tostringcontent((string)reply["Data"]["Responsedata"], key)));
			Assert.Equal("Receptor S.A.", (string)receiver["CadRcpRazSocial"]);
			Assert.Equal("rcp@example.com", (string)receiver["CadRcpEmail"]);

			JObject refused = JObject.Parse(site.Send("GET", "renbedor_detallesreceptorempresa.aspx", null, keys).Item2);
			Assert.False((bool)refused["Request"]["Ok"]);
			Assert.Equal(872, (int)refused["Error"]["code"]);
		}
	}
}
