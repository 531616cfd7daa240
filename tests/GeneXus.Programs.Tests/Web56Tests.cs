using System;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>Issue 29's REST query services (058, 067, 195), whose workers are written in 564, through the web host.</summary>
	public class Web56Tests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web56Tests(WebProgramSite site)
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
	}
}
