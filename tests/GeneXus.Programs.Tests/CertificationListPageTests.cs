using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The certification list (pelnora073), as its menu reaches it, logged in as an administrator of company 1.</summary>
	public class CertificationListPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CertificationListPageTests(WebProgramSite site) => this.site = site;

		/// <summary>The posted rows of the certification list (as drawn: keys, status, signed hash), those of these numbers ticked.</summary>
		static string[] CertificationRows(string page, params string[] ticked)
		{
			var fields = new System.Collections.Generic.List<string> { "nRC_GXsfl_69", Hidden(page, "nRC_GXsfl_69") };
			for (int i = 1; i <= int.Parse(Hidden(page, "nRC_GXsfl_69")); i++)
			{
				string row = i.ToString("0000");
				fields.AddRange(new[] { "vISCFESELECIONADO_" + row, System.Array.IndexOf(ticked, row) >= 0 ? "true" : "false" });
				foreach (string name in new[] { "EMPCODIGO_", "CFETIPO_", "CFESERIE_", "CFENUMERO_", "CFEDATEMISS_", "CFERCPRAZSOCIAL_", "CFESTATUS_", "hsh_69_" })
					fields.AddRange(new[] { name + row, Hidden(page, name + row) });
			}
			return fields.ToArray();
		}

		[Fact]
		public void TheCertificationListShowsTheWeeksReceiptsFiltersThemAndDeletesTheTickedOnes()
		{
			// Two receipts of this week: a signed one (status 2) and a rejected one (3), the signed one newer (NSU).
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfercprazsocial,cfedatemiss,cfensu,cfetottipmoeda,cfetotmntpagar", 1m, (short)101, "A", 7301, (short)2, "Cliente Uno", System.DateTime.Today, 2m, "UYU", 150.5m);
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfercprazsocial,cfedatemiss,cfensu,cfetottipmoeda,cfetotmntpagar", 1m, (short)101, "A", 7302, (short)3, "Cliente Dos", System.DateTime.Today, 1m, "UYU", 20m);
			Browser browser = site.LoggedUser(7301, "cert073@example.com", "Cert");
			string page = browser.Get("pelnora073.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Certificación Tradicional / Nuevo CFE", WebUtility.HtmlDecode(page));
			Assert.Equal("Cliente Uno", Hidden(page, "CFERCPRAZSOCIAL_0001"));
			Assert.Equal("7302", Hidden(page, "CFENUMERO_0002"));
			Assert.Matches("^UYU +150[.,]50$", Hidden(page, "vCFETOTMNTPAGARGRID_0001"));

			// The recipient filter keeps the receipts whose name holds the text.
			string found = browser.Submit(page, "E'BUSCAR'.", "vCFERCPRAZSOCIAL", "Dos", "vFILTRODATA", "1", "vMOSTRANDO2", "50");
			Assert.Equal("Cliente Dos", Hidden(found, "CFERCPRAZSOCIAL_0001"));
			Assert.DoesNotContain("Cliente Uno", found);

			// Nothing ticked, then only the rejected receipt ticked: the page's own messages.
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "E'GERARXML'.", CertificationRows(page)));
			Assert.Contains("Por favor, seleccione al menos un CFE", answer);
			answer = WebUtility.HtmlDecode(browser.Submit(page, "E'GERARXML'.", CertificationRows(page, "0002")));
			Assert.Contains("Los CFE seleccionados tienen un estado inválido", answer);
			Assert.Equal("7301|2", site.Db.Read("SELECT cfenumero, cfestatus FROM tcfe001 WHERE cfenumero = 7301")[0]);

			// Excluir CFE deletes the ticked receipt, and only it.
			answer = WebUtility.HtmlDecode(browser.Submit(page, "E'EXCLUIRCFE'.", CertificationRows(page, "0002")));
			Assert.Contains("CFE correctamente eliminados", answer);
			Assert.Equal(new[] { "7301|2" }, site.Db.Read("SELECT cfenumero, cfestatus FROM tcfe001 WHERE cfenumero IN (7301, 7302)"));
		}
	}
}
