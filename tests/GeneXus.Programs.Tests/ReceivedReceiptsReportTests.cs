using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The received receipts' report renvivel058 ("Informe de Comprobantes Recibidos"), opened by its address.</summary>
	public class ReceivedReceiptsReportTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceivedReceiptsReportTests(WebProgramSite site) => this.site = site;

		/// <summary>An administrator of company 1 whose saved choice (preference 3, as pnuc108 keeps it) is two fields and March 2031.</summary>
		Browser LoggedUser(int code)
		{
			Browser browser = site.LoggedUser(code, "user" + code + "@example.com", "Report");
			site.Db.Execute("INSERT INTO tnuc002preferencias VALUES (@p0, 1, 3, @p1) ON CONFLICT DO NOTHING", code,
				"{\"Camposexportar\":[{\"Descricao\":\"\",\"NOme\":\"EntTipo\"},{\"Descricao\":\"\",\"NOme\":\"EntSerie\"}],\"FechaIni\":\"2031-03-01T00:00:00\",\"FechaFin\":\"2031-03-31T00:00:00\",\"FilDatEmiAss\":1}");
			return browser;
		}

		/// <summary>The posted row of the available fields' grid that holds this field (its cells and signed hash).</summary>
		static string[] AvailableRow(string page, string field, out string row)
		{
			row = "";
			for (int i = 1; i <= int.Parse(Hidden(page, "nRC_GXsfl_262")) && row == ""; i++)
				if (Hidden(page, "vCAMPODISPONIVELNOME_" + i.ToString("0000")) == field)
					row = i.ToString("0000");
			var fields = new System.Collections.Generic.List<string> { "nRC_GXsfl_262", Hidden(page, "nRC_GXsfl_262"), "nRC_GXsfl_267", Hidden(page, "nRC_GXsfl_267") };
			foreach (string name in new[] { "vCAMPODISPONIVEL_", "vCAMPODISPONIVELNOME_", "vBTNDISPONIVELHTML_", "hsh_262_" })
				fields.AddRange(new[] { name + row, Hidden(page, name + row) });
			return fields.ToArray();
		}

		[Fact]
		public void TheReportShowsTheSavedChoiceAndExportsAChosenField()
		{
			Browser browser = LoggedUser(1021);
			string page = browser.Get("renvivel058.aspx");
			Assert.Equal(200, browser.Status);
			string text = WebUtility.HtmlDecode(page);
			Assert.Contains("Informe de Comprobantes Recibidos", text);
			Assert.Equal("01/03/2031", Hidden(page, "vDATAINICIAL"));
			Assert.Equal("31/03/2031", Hidden(page, "vDATAFINAL"));
			// The saved fields are the chosen ones (their descriptions from pnuc149's list), the rest available.
			Assert.Equal("EntTipo", Hidden(page, "vCAMPOEXPORTADONOME_0001"));
			Assert.Equal("Tipo del Comprobante", Hidden(page, "vCAMPOEXPORTADO_0001"));
			Assert.Equal("EntSerie", Hidden(page, "vCAMPOEXPORTADONOME_0002"));
			Assert.Equal("2", Hidden(page, "nRC_GXsfl_267"));

			// The available field's arrow moves it to the chosen ones, and the choice is saved.
			string[] fields = AvailableRow(page, "EntEstSobre", out string row);
			Assert.NotEqual("", row);
			string answer = browser.Submit(page, "E'EXPORTARCAMPO'." + row, fields);
			Assert.Equal(200, browser.Status);
			Assert.Equal("EntEstSobre", Hidden(answer, "vCAMPOEXPORTADONOME_0003"));
			Assert.Equal("Estado del Lote Recibido", Hidden(answer, "vCAMPOEXPORTADO_0003"));
			Assert.Contains("EntEstSobre", site.Db.Read("SELECT prfusrpreferencia, prfusrconteudo FROM tnuc002preferencias WHERE usrcodigo = 1021 AND prfusrpreferencia = 3")[0]);
		}

		[Fact]
		public void EnterChecksTheDatesThenOffersTheWorkbook()
		{
			Browser browser = LoggedUser(1022);
			string page = browser.Get("renvivel058.aspx");
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", "vFILDATEMIASS", "1", "vDATAINICIAL", "20/03/2031", "vDATAFINAL", "10/03/2031", "vSTATUSACUSEDGI_1", "AS", "vSTATUSRESPUESTA_1", "1"));
			Assert.Contains("¡La fecha inicial debe ser menor o igual a la fecha final!", answer);
			Assert.DoesNotContain("renvivel017.aspx", answer);

			// A right range: rnuc005 writes the workbook, which a hidden frame fetches from renvivel017.
			answer = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", "vFILDATEMIASS", "1", "vDATAINICIAL", "01/03/2031", "vDATAFINAL", "10/03/2031", "vSTATUSACUSEDGI_1", "AS", "vSTATUSRESPUESTA_1", "1"));
			Assert.Equal(200, browser.Status);
			Assert.Matches("<iframe [^>]*src=\"[^\"]*renvivel017.aspx\\?", answer);
		}

	}
}
