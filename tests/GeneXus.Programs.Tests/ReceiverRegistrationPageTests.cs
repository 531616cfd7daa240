using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The receiver's registration (evdevio, Registro del Receptor) as pelnora052's Agregar nuevo opens it, logged in as an administrator of company 1.</summary>
	public class ReceiverRegistrationPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceiverRegistrationPageTests(WebProgramSite site) => this.site = site;

		/// <summary>The posted receiver (as typed) with the page's drawn state: pdig038's message and its signed hash, its countries' rows with theirs.</summary>
		static string[] Receiver(string page, string name)
		{
			var fields = new System.Collections.Generic.List<string> { "vCADRCPTIPDOC", "3", "vCADRCPNRODOCUMENTO", "12345672", "vCADRCPRAZSOCIAL", name,
				"vCADRCPENDERECO", "Rambla 1", "vCADRCPCIDADE", "Montevideo", "vCADRCPDEPARTAMENTO", "Montevideo", "vCADRCPCODPOSTAL", "11000",
				"vCADRCPCODPAIS", "UY", "vCADRCPEMAIL", "", "vCADRCPEMLARCHIVOS", "1", "CTLMSGCOD", Hidden(page, "CTLMSGCOD"), "CTLMSGDSC", Hidden(page, "CTLMSGDSC"),
				"hsh", Hidden(page, "hsh"), "TXBMENSAGEM_Caption", "", "nRC_GXsfl_85", Hidden(page, "nRC_GXsfl_85") };
			for (int i = 1; i <= int.Parse(Hidden(page, "nRC_GXsfl_85")); i++)
				foreach (string name2 in new[] { "CTLPAISCODIGO_", "CTLPAISDESCRICAO_", "hsh_85_" })
					fields.AddRange(new[] { name2 + i.ToString("0000"), Hidden(page, name2 + i.ToString("0000")) });
			return fields.ToArray();
		}

		[Fact]
		public void TheReceiverPageListsTheCountriesSavesANewReceiverAndRefusesAQuoteInItsName()
		{
			site.Db.Execute("INSERT INTO tnuc023 (paiscodigo, paisdescricao) VALUES ('UY', 'Uruguay'), ('AR', 'Argentina') ON CONFLICT DO NOTHING");
			Browser browser = site.LoggedUser(8601, "receptor86@example.com", "Receptor");
			browser.Submit(browser.Get("pelnora052.aspx"), "E'INCLUIR'.");
			Assert.StartsWith("evdevio.aspx?", browser.Location);
			string page = browser.Get(browser.Location);
			Assert.Equal(200, browser.Status);
			Assert.Contains("Registro del Receptor", WebUtility.HtmlDecode(page));
			// pdig038's countries, by name: its grid's rows.
			Assert.Equal("AR", Hidden(page, "CTLPAISCODIGO_0001"));
			Assert.Equal("Uruguay", Hidden(page, "CTLPAISDESCRICAO_0002"));

			// A quote in the name gets the page's message, and nothing is saved.
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", Receiver(page, "Nuevo's SA")));
			Assert.Contains("No es permitido comilla simples en el campo Razón Social", answer);
			Assert.Empty(site.Db.Read("SELECT cadrcpcodigo FROM tnuc018 WHERE cadrcprazsocial LIKE 'Nuevo%'"));

			// Guardar saves the receiver (pdig003) and goes back to the list.
			browser.Submit(page, "EENTER.", Receiver(page, "Nuevo Receptor SA"));
			Assert.Equal("pelnora052.aspx", browser.Location);
			Assert.Equal(new[] { "12345672|UY" }, site.Db.Read("SELECT cadrcpnrodocumento, cadrcpcodpais FROM tnuc018 WHERE cadrcprazsocial = 'Nuevo Receptor SA' AND empruc = '210000000012' AND cadrcptipdoc = 3"));
		}
	}
}
