using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The receipts' validation service wse_validacion, as its clients call it: REST at /rest/wse_validacion (its
	/// services class) and SOAP at /wse_validacion.aspx (the web procedure itself).
	/// </summary>
	public class ValidationServiceTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ValidationServiceTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>
		/// A batch with no receipts is read as a sending of the company (pcfe110), run through pcfe111 and answered with the
		/// company and no lines; each batch takes the company's next communication number (TNUC024, "TCFE004").
		/// </summary>
		[Fact]
		public void ValidacionAnswersAnEmptyBatchWithTheCompanyAndNoLines()
		{
			for (int batch = 1; batch <= 2; batch++)
			{
				(int status, string answer) = site.Send("POST", "rest/wse_validacion", "{\"ValidacionCFE\":{\"Encabezado\":{\"EmpCodigo\":\"7\",\"EmpPK\":\"\",\"EmpCK\":\"\"},\"CFE\":[]}}");
				Assert.Equal(200, status);
				JToken encabezado = JObject.Parse(answer)["ValidacionCFERetorno"]["Encabezado"];
				Assert.Equal(7, (long)encabezado["EmpCodigo"]);
				Assert.True(0 == (int)encabezado["MsgCod"], answer);
				Assert.Equal(0, (int)encabezado["NroLinRetorno"]);
				Assert.Equal(new[] { "7_comunicacion|" + batch }, site.Db.Read("SELECT unrchvsequencial, unrcodigo FROM tnuc024 WHERE unrtabela = 'TCFE004' AND unrchvsequencial = '7_comunicacion'"));
			}
		}

		/// <summary>
		/// The SOAP form: the description on "?wsdl", the request's Validacioncfe (namespace "Gx") read into the batch, and a
		/// fault for another operation than Execute.
		/// </summary>
		[Fact]
		public void ValidacionServesItsSoapDescriptionRequestAndFault()
		{
			(int status, string wsdl) = site.Send("GET", "wse_validacion.aspx?wsdl", null);
			Assert.Equal(200, status);
			Assert.Contains("name=\"WSE_Validacion\"", wsdl);

			string envelope = "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:gx=\"Gx\"><SOAP-ENV:Body>{0}</SOAP-ENV:Body></SOAP-ENV:Envelope>";
			(status, string answer) = site.Send("POST", "wse_validacion.aspx", string.Format(envelope,
				"<gx:WSE_Validacion.Execute><gx:Validacioncfe><Encabezado><EmpCodigo>9</EmpCodigo><EmpPK></EmpPK><EmpCK></EmpCK></Encabezado><CFE/></gx:Validacioncfe></gx:WSE_Validacion.Execute>"));
			Assert.Equal(200, status);
			Assert.Contains("<EmpCodigo>9</EmpCodigo>", answer);
			Assert.True(answer.Contains("<MsgCod>0</MsgCod>"), answer);

			(_, answer) = site.Send("POST", "wse_validacion.aspx", string.Format(envelope, "<gx:WSE_Validacion.Consulta/>"));
			Assert.Contains("<faultstring>Wrong method called. Expected method: Execute</faultstring>", answer);
			Assert.Contains("<detail>-20002</detail>", answer);
		}

		/// <summary>
		/// wse_emissionfactura's REST route runs its worker dalvovan (the sending service): an empty batch is answered with
		/// 110, a batch of a company that no partner key names with 162.
		/// </summary>
		[Fact]
		public void EmissionFacturaSendsItsBatchThroughDalvovan()
		{
			(int status, string answer) = site.Send("POST", "rest/wse_emissionfactura", "{\"EnvioCFE\":{\"CFE\":[],\"Encabezado\":{\"EmpCK\":\"CK\",\"EmpCodigo\":\"2501\",\"EmpPK\":\"PK2501\"}}}");
			Assert.Equal(200, status);
			Assert.True(110 == (int)JObject.Parse(answer)["EnvioCFERetorno"]["Encabezado"]["MsgCod"], answer);

			(_, answer) = site.Send("POST", "rest/wse_emissionfactura", "{\"EnvioCFE\":{\"CFE\":[{\"Iddoc\":{\"CFENro\":\"1\",\"CFESerie\":\"A\",\"CFETipoCFE\":\"101\"}}],\"Encabezado\":{\"EmpCK\":\"CK\",\"EmpCodigo\":\"2501\",\"EmpPK\":\"PK2501\"}}}");
			Assert.True(162 == (int)JObject.Parse(answer)["EnvioCFERetorno"]["Encabezado"]["MsgCod"], answer);
		}
	}
}
