using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// A receipt through the validation service wse_validacion (REST /rest/wse_validacion): pcfe110 reads the batch,
	/// pcfe111 checks each receipt (pcfe004) and gives it a number of the company's CAE range (pcae001).
	/// </summary>
	public class ReceiptValidationTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceiptValidationTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A row with the given values; the other NOT NULL columns get their type's empty value.</summary>
		void Row(string table, Dictionary<string, object> values)
		{
			string[][] required = site.Db.Read("SELECT column_name, data_type FROM information_schema.columns WHERE table_schema = current_schema AND table_name = '" + table + "' AND is_nullable = 'NO'")
				.Select(c => c.Split('|')).Where(c => !values.ContainsKey(c[0])).ToArray();
			string[] names = values.Keys.Concat(required.Select(c => c[0])).ToArray();
			string[] literals = values.Keys.Select((k, i) => "@p" + i).Concat(required.Select(c => c[1] == "boolean" ? "false" :
				c[1] == "numeric" || c[1] == "smallint" || c[1] == "integer" || c[1] == "bigint" ? "0" : c[1].StartsWith("timestamp") ? "now()" : "''")).ToArray();
			site.Db.Execute("INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", literals) + ")", values.Values.ToArray());
		}

		/// <summary>
		/// A company (its RUT) with one CAE range of e-tickets (101), series A, numbers 1 to 100, in force, given to the company;
		/// the year's UI quotation (TNUC043) that the receipts' amount rule reads.
		/// </summary>
		void Company(long code, string ruc)
		{
			Row("tnuc007rut", new Dictionary<string, object> { ["empruc"] = ruc, ["empemailestado"] = "N", ["empemlestado"] = "N" });
			Row("tnuc007", new Dictionary<string, object> { ["empcodigo"] = code, ["empruc"] = ruc });
			Row("tcae001", new Dictionary<string, object> { ["caeseq"] = code, ["caeruc"] = ruc, ["caeid"] = code, ["caeserie"] = "A", ["caenroini"] = 1, ["caenrofim"] = 100,
				["caedtaautorizacao"] = DateTime.Today.AddDays(-30), ["caedtavencimento"] = DateTime.Today.AddDays(300), ["caepadrao"] = "S", ["caetipocfe"] = 101, ["caeqtdnrodisponiveis"] = 100 });
			Row("tcae001empresas", new Dictionary<string, object> { ["caeseq"] = code, ["fxacodigo"] = 1, ["empcaenroini"] = 1, ["empcaenrofim"] = 100, ["fxaapelido"] = "",
				["empcaeproxnumutilizar"] = 1, ["empcodigo"] = code, ["empcaeqtdnrodisponiveis"] = 100, ["empcaetpoemissao"] = 0 });
			site.Db.Execute("INSERT INTO tnuc043 (cotuiano, cotuivalor) SELECT @p0, 6 WHERE NOT EXISTS (SELECT 1 FROM tnuc043)", (short)DateTime.Today.Year);
			Row("tcae001rangossucursales", new Dictionary<string, object> { ["caeseq"] = code, ["fxacodigo"] = 1, ["fsuempcodigo"] = code });
		}

		static string Batch(long company, string receipt) =>
			"{\"ValidacionCFE\":{\"Encabezado\":{\"EmpCodigo\":\"" + company + "\",\"EmpPK\":\"\",\"EmpCK\":\"\"},\"CFE\":[" + receipt + "]}}";

		/// <summary>An e-ticket (101) of one exempt item, its number left to the range.</summary>
		static string Receipt(string series) =>
			"{\"IdDoc\":{\"CFETipoCFE\":\"101\",\"CFESerie\":\"" + series + "\",\"CFENro\":\"0\",\"CFEFchEmis\":\"" + DateTime.Today.ToString("yyyy-MM-dd") + "\",\"CFEFmaPago\":\"1\"}," +
			"\"Emisor\":{\"EmiRznSoc\":\"Empresa\",\"EmiDomFiscal\":\"Calle 1\",\"EmiCiudad\":\"Montevideo\",\"EmiDepartamento\":\"Montevideo\"}," +
			"\"Totales\":{\"TotTpoMoneda\":\"UYU\",\"TotMntNoGrv\":\"100\",\"TotMntTotal\":\"100\",\"TotMntPagar\":\"100\"}," +
			"\"Detalle\":[{\"IteIndFact\":\"1\",\"IteNomItem\":\"Item\",\"IteCantidad\":\"1\",\"ItePrecioUnitario\":\"100\",\"IteMontoItem\":\"100\"}]}";

		/// <summary>
		/// A receipt with its number left to the range passes the program's checks (pcfe004/pcfe007), takes the range's
		/// first number in its series (pcae001) and stops at the signing, whose server the general parameters don't name
		/// (503); the validation is stored in TCFE004 as rejected (3).
		/// </summary>
		[Fact]
		public void AReceiptIsValidatedThroughTheRoute()
		{
			Company(2701, "210000002701");
			(int status, string answer) = site.Send("POST", "rest/wse_validacion", Batch(2701, Receipt("")));
			Assert.Equal(200, status);
			JToken header = JObject.Parse(answer)["ValidacionCFERetorno"]["Encabezado"];
			Assert.True(0 == (int)header["MsgCod"], answer);
			Assert.Equal(1, (int)header["NroLinRetorno"]);
			JToken receipt = JObject.Parse(answer)["ValidacionCFERetorno"]["ListaCFE"][0];
			Assert.Equal("A", (string)receipt["CFESerie"]);
			Assert.Equal(1, (int)receipt["CFENro"]);
			Assert.NotNull(receipt["CFEDatosAvanzados"]);
			Assert.Equal(new[] { 503 }, receipt["Erros"].Select(e => (int)e["CFEErrCod"]).ToArray());
			Assert.Equal(new[] { "1|3" }, site.Db.Read("SELECT cfevldnumero, cfevldstatus FROM tcfe004 WHERE empcodigo = 2701"));
		}

		/// <summary>
		/// In a cloud installation (galrorio's ParTipoDorraVia 2) pcfe109 logs the receipt's rejection at the signing (503)
		/// in the Logs store's tlog007 instead of TCFE004Retornos.
		/// </summary>
		[Fact]
		public void ACloudInstallationLogsTheRejectionInTheLogsStore()
		{
			Company(2703, "210000002703");
			bool added = site.Db.Read("SELECT parcodigo, partipodorravia FROM galrorio").Count == 0;
			if (added)
				site.Db.Row("galrorio", "parcodigo,partipodorravia", 1, (short)2);
			string before = site.Db.Read("SELECT partipodorravia, parcodigo FROM galrorio")[0].Split('|')[0];
			site.Db.Execute("UPDATE galrorio SET partipodorravia = 2");
			try
			{
				(int status, string answer) = site.Send("POST", "rest/wse_validacion", Batch(2703, Receipt("")));
				Assert.Equal(200, status);
				Assert.Equal(new[] { "1|503" }, site.Db.Read("SELECT lgcfevldretlogtipo, lgcfevldreterrcodigo FROM tlog007 WHERE lgcfevldempresa = 2703"));
				Assert.Empty(site.Db.Read("SELECT cfevldretsecuencial, cfevldreterrcodigo FROM tcfe004retornos WHERE empcodigo = 2703"));
			}
			finally
			{
				if (added)
					site.Db.Execute("DELETE FROM galrorio");
				else
					site.Db.Execute("UPDATE galrorio SET partipodorravia = @p0", short.Parse(before));
			}
		}

		/// <summary>A receipt of a series that no CAE range of the company holds is rejected with its own code, 607, and no number.</summary>
		[Fact]
		public void AReceiptOfASeriesWithNoRangeGetsItsCode()
		{
			Company(2702, "210000002702");
			(int status, string answer) = site.Send("POST", "rest/wse_validacion", Batch(2702, Receipt("B")));
			Assert.Equal(200, status);
			JToken receipt = JObject.Parse(answer)["ValidacionCFERetorno"]["ListaCFE"][0];
			Assert.Equal(new[] { 607 }, receipt["Erros"].Select(e => (int)e["CFEErrCod"]).ToArray());
			Assert.Equal(0, (int)receipt["CFENro"]);
			Assert.Equal(3, (int)receipt["CFEStatus"]);
		}
	}
}
